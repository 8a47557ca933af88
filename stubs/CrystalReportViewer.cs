// Sustituto del visor de reportes: muestra como texto plano cada fila del origen de datos
// del reporte, con el HTML de la carta convertido en saltos de línea.
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private readonly TextBox texto = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, TabStop = false };

		public CrystalReportViewer()
		{
			Controls.Add(texto);
		}

		public int ActiveViewIndex { get; set; }
		public bool DisplayGroupTree { get; set; }

		public object ReportSource { get; set; }

		// Vuelve a leer el origen de datos del reporte
		public override void Refresh()
		{
			StringBuilder salida = new StringBuilder();
			DataSet datos = (ReportSource as ReportDocument)?.Datos;
			if (datos != null)
				foreach (DataTable tabla in datos.Tables)
					foreach (DataRow fila in tabla.Rows)
						foreach (object valor in fila.ItemArray)
							if (valor is string)
								salida.Append(Regex.Replace(Regex.Replace((string)valor, "<br>|</p>", "\r\n"), "<[^>]*>|&nbsp", ""));
			texto.Text = salida.ToString();
			base.Refresh();
		}

		// Escala la letra al porcentaje dado
		public void Zoom(int porcentaje)
		{
			texto.Font = new Font(texto.Font.FontFamily, 12f * porcentaje / 100);
		}
	}
}
