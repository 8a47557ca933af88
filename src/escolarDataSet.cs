using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace ImprimirOficio_ExamenesAlumnos
{
	// DataSet tipado con la tabla de la impresión del oficio y la de la autoridad en turno
	public class escolarDataSet : DataSet
	{
		public escolarDataSet()
		{
			Tables.Add(new Profesores_ImpresionOrdenesPago_ExamenesDataTable());
			Tables.Add(new DatosAutoridad_OficioRelacionDataTable());
		}

		public Profesores_ImpresionOrdenesPago_ExamenesDataTable Profesores_ImpresionOrdenesPago_Examenes
		{
			get { return (Profesores_ImpresionOrdenesPago_ExamenesDataTable)Tables["Profesores_ImpresionOrdenesPago_Examenes"]; }
		}

		// Tabla de la impresión: una fila por oficio
		public class Profesores_ImpresionOrdenesPago_ExamenesDataTable : DataTable
		{
			public Profesores_ImpresionOrdenesPago_ExamenesDataTable() : base("Profesores_ImpresionOrdenesPago_Examenes")
			{
				Columns.Add("clave", typeof(decimal));
				Columns.Add("texto", typeof(string));
			}
		}

		// Autoridad a la que se dirige el oficio
		public class DatosAutoridad_OficioRelacionDataTable : DataTable
		{
			public DatosAutoridad_OficioRelacionDataTable() : base("DatosAutoridad_OficioRelacion")
			{
				Columns.Add("nombre_autoridad", typeof(string));
				Columns.Add("nombre_cargo", typeof(string));
				Columns.Add("sexo", typeof(string));
			}
		}
	}
}

namespace ImprimirOficio_ExamenesAlumnos.escolarDataSetTableAdapters
{
	// Adaptador de la tabla de la impresión del oficio
	public class Profesores_ImpresionOrdenesPago_ExamenesTableAdapter
	{
		public NpgsqlConnection Connection { get; } = new NpgsqlConnection();
		public bool ClearBeforeFill { get; set; }

		// Borra todas las filas de la tabla de la impresión
		public int Limpia()
		{
			return ejecuta(new NpgsqlCommand("DELETE FROM Profesores_ImpresionOrdenesPago_Examenes", Connection));
		}

		// Inserta una fila (clave, texto del oficio)
		public int Inserta(decimal clave, string texto)
		{
			NpgsqlCommand comando = new NpgsqlCommand("INSERT INTO Profesores_ImpresionOrdenesPago_Examenes (clave, texto) VALUES (@clave, @texto)", Connection);
			comando.Parameters.AddWithValue("clave", clave);
			comando.Parameters.AddWithValue("texto", texto);
			return ejecuta(comando);
		}

		// Llena la tabla tipada con las filas de la tabla de la impresión
		public int Fill(escolarDataSet.Profesores_ImpresionOrdenesPago_ExamenesDataTable dataTable)
		{
			if (ClearBeforeFill)
				dataTable.Clear();
			return new NpgsqlDataAdapter("SELECT clave, texto FROM Profesores_ImpresionOrdenesPago_Examenes", Connection).Fill(dataTable);
		}

		private int ejecuta(NpgsqlCommand comando)
		{
			using (comando)
			{
				Connection.Open();
				try
				{
					return comando.ExecuteNonQuery();
				}
				finally
				{
					Connection.Close();
				}
			}
		}
	}

	// Adaptador de la autoridad en turno
	public class DatosAutoridad_OficioRelacionTableAdapter
	{
		public NpgsqlConnection Connection { get; } = new NpgsqlConnection();
		public bool ClearBeforeFill { get; set; }

		// Devuelve la autoridad cuyo periodo fecha_inicio..fecha_fin contiene la fecha dada
		public escolarDataSet.DatosAutoridad_OficioRelacionDataTable GetData(DateTime fecha)
		{
			NpgsqlDataAdapter adaptador = new NpgsqlDataAdapter("SELECT nombre_autoridad, nombre_cargo, sexo FROM DatosAutoridad_OficioRelacion WHERE @fecha BETWEEN fecha_inicio AND fecha_fin", Connection);
			adaptador.SelectCommand.Parameters.AddWithValue("fecha", NpgsqlDbType.Date, fecha);
			escolarDataSet.DatosAutoridad_OficioRelacionDataTable tabla = new escolarDataSet.DatosAutoridad_OficioRelacionDataTable();
			adaptador.Fill(tabla);
			return tabla;
		}
	}
}
