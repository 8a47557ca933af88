using System;
using System.Windows.Forms;
using ImprimirOficio_ExamenesAlumnos;

namespace Ejemplo
{
	// Hace la parte del programa principal: abre el diálogo del oficio
	static class Program
	{
		// Argumentos: cadena de conexión, tipo de examen, clave del ciclo escolar, periodo, mes
		static void Main(string[] args)
		{
			Application.Run(new FormImprimirOficio_ExamenesAlumnos(args[0], decimal.Parse(args[1]), args[2], args[3], decimal.Parse(args[4])));
		}
	}
}
