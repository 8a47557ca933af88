using CrystalDecisions.CrystalReports.Engine;

namespace ImprimirOficio_ExamenesAlumnos
{
	// Reporte del oficio; su diseño (.rpt) no forma parte de este proyecto
	public class CrystalReport1 : ReportClass
	{
	}
}
