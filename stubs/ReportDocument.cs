// Sustituto del motor de reportes: no dibuja un reporte diseñado, sólo guarda el origen
// de datos para que el visor sustituto lo muestre como texto.
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument
	{
		// Origen de datos del reporte
		internal DataSet Datos;

		public void SetDataSource(DataSet dataSet)
		{
			Datos = dataSet;
		}
	}

	public class ReportClass : ReportDocument
	{
	}
}
