/*
 * Tests the exam letter against a live PostgreSQL database: each test resets the authority table
 * to one row, builds the form as the main program does, then reads back the print table. The tests
 * share that database state, so each relies on the helper clearing and reinserting the authority
 * before the form is built. Expected texts assume the cycle "2025-2026" and month 3 passed to the
 * form.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using Xunit;

namespace ImprimirOficio_ExamenesAlumnos.Tests
{
	// Pruebas del oficio contra la base escolar que arranca .ci/bd.sh
	public class PruebasOficio
	{
		private const string CADENA_CONEXION = "Host=127.0.0.1;Database=escolar;Username=postgres";

		// Deja una sola autoridad, en turno hasta la fecha dada, abre el formulario como lo hace
		// el programa principal y devuelve los textos de la tabla de la impresión
		private static List<string> imprime(decimal tipo_examen, string periodo, string sexo, DateTime fecha_fin)
		{
			using (NpgsqlConnection conexion = new NpgsqlConnection(CADENA_CONEXION))
			{
				conexion.Open();
				new NpgsqlCommand("DELETE FROM DatosAutoridad_OficioRelacion", conexion).ExecuteNonQuery();
				NpgsqlCommand inserta = new NpgsqlCommand("INSERT INTO DatosAutoridad_OficioRelacion VALUES ('DRA. ANA RUIZ', 'EL SECRETARIO DE HABITAT', @sexo, @inicio, @fin)", conexion);
				inserta.Parameters.AddWithValue("sexo", sexo);
				// A start date a year back makes the row's range cover today whenever fecha_fin is
				// today or later.
				inserta.Parameters.AddWithValue("inicio", NpgsqlTypes.NpgsqlDbType.Date, DateTime.Today.AddYears(-1));
				inserta.Parameters.AddWithValue("fin", NpgsqlTypes.NpgsqlDbType.Date, fecha_fin);
				inserta.ExecuteNonQuery();

				// The form is disposed right after Show, so the check reads only what is left in
				// the table.
				using (FormImprimirOficio_ExamenesAlumnos formulario = new FormImprimirOficio_ExamenesAlumnos(CADENA_CONEXION, tipo_examen, "2025-2026", periodo, 3))
					formulario.Show();

				List<string> textos = new List<string>();
				using (NpgsqlDataReader lector = new NpgsqlCommand("SELECT texto FROM Profesores_ImpresionOrdenesPago_Examenes", conexion).ExecuteReader())
					while (lector.Read())
						textos.Add(lector.GetString(0));
				return textos;
			}
		}

		[Fact]
		public void ImprimeElOficioEnUnaSolaFila()
		{
			// This first call leaves a row behind, so Assert.Single passes only if the second
			// print replaces that row instead of adding one.
			imprime(3, "S2", "M", DateTime.Today);
			List<string> textos = imprime(3, "S2", "M", DateTime.Today);

			Assert.Single(textos);
			Assert.Contains("DRA. ANA RUIZ<br>EL SECRETARIO DE HABITAT<br>PRESENTE.", textos[0]);
			Assert.Contains("Exámenes a Título de Suficiencia, </b> realizados en el mes de MARZO de 2026.", textos[0]);
		}

		[Fact]
		public void PeriodoS1TomaElPrimerAnioDelCiclo()
		{
			// With cycle "2025-2026", S1 expects the year 2025, while S2 in the other tests
			// expects 2026.
			Assert.Contains("Exámenes Profesionales, </b> realizados en el mes de MARZO de 2025.", imprime(6, "S1", "M", DateTime.Today)[0]);
		}

		[Fact]
		public void CargoEnFemeninoSalvoSexoM()
		{
			Assert.Contains("DRA. ANA RUIZ<br>LA SECRETARIA DE HÁBITAT<br>", imprime(3, "S2", "F", DateTime.Today)[0]);
		}

		[Fact]
		public void SinAutoridadEnTurnoElDestinatarioQuedaEnBlanco()
		{
			// An end date of yesterday puts today outside the only authority's range, so no
			// recipient is expected.
			string texto = imprime(3, "S2", "M", DateTime.Today.AddDays(-1))[0];

			Assert.Contains("<b><br><br>PRESENTE.", texto);
			Assert.DoesNotContain("DRA. ANA RUIZ", texto);
		}
	}
}
