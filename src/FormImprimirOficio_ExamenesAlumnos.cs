/*
 * Builds an official letter as one HTML string, stores it through a table adapter and shows it in
 * a Crystal Reports viewer. The constructor keeps the exam type, school cycle, period and month,
 * then points both table adapters at the given connection. The Load handler asks whether to join
 * two exam types, derives the exam wording, month name and year, reads the signing authority for
 * today's date and takes the current user's name from Active Directory. It then calls Limpia,
 * Inserta and Fill on the print adapter in that order before binding the dataset to the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Security.Principal;

namespace ImprimirOficio_ExamenesAlumnos
{
	public partial class FormImprimirOficio_ExamenesAlumnos : Form
	{
		// Nombre del usuario de la máquina
		private string NOMBRE_USUARIO = "";
		// Variable de la cadena de conexión
		private string CADENA_CONEXION = "";
		private string CLAVE_CICLO_ESCOLAR = "";
		private string PERIODO = "";
		/// <summary>
		/// Month number; the Load handler turns it into text with MES.ToString(), so a value such
		/// as 3.0 becomes "3.0" and mesEnLetra returns an empty name.
		/// </summary>
		private decimal MES = 0;
		private decimal CLAVE_TIPO_EXAMEN = 0;
		/// <summary>
		/// Set only in the Load handler, when the exam type is 4 or 5 and the user does not answer
		/// No.
		/// </summary>
		private bool JUNTA_REGUS_CON_DER_PAS = false;

		public FormImprimirOficio_ExamenesAlumnos(string cadena_conexion, decimal clave_tipo_examen, string clave_ciclo_escolar, string periodo, decimal mes)
		{
			// Guarda el parámetro de entrada de la clase
			CADENA_CONEXION = cadena_conexion;
			CLAVE_TIPO_EXAMEN = clave_tipo_examen;
			CLAVE_CICLO_ESCOLAR = clave_ciclo_escolar;
			PERIODO = periodo;
			MES = mes;

			InitializeComponent();
			// Must run after InitializeComponent, which creates the table adapters whose
			// connections are changed here.
			cambiaCadenaConexion(CADENA_CONEXION);
		}


		// Función que cambia la cadena de conexión
		private void cambiaCadenaConexion(string cadena_conexion)
		{
			// Both adapters get the same connection string, so the authority query and the print
			// table use one database.
			profesores_ImpresionOrdenesPago_ExamenesTableAdapter.Connection.ConnectionString = cadena_conexion;
			datosAutoridad_OficioRelacionTableAdapter.Connection.ConnectionString = cadena_conexion;
		}


		private void FormImprimirOficio_ExamenesAlumnos_Load(object sender, EventArgs e)
		{
			// Empty when the directory lookup fails; the copy line then has no name.
			NOMBRE_USUARIO = quien_formulo();

			//--------------- CONFIGURAR LAS JUNTAS POR EL TIPO DE EXAMEN -------------------
			if (CLAVE_TIPO_EXAMEN == 4 || CLAVE_TIPO_EXAMEN == 5)
			{
				// Only the No answer leaves the flag false; Yes sets it.
				DialogResult preguntaJuntarGrupos = MessageBox.Show("¿Quieres juntar los exámenes de regularización y Derecho de Pasantía?", "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (preguntaJuntarGrupos != DialogResult.No)
					JUNTA_REGUS_CON_DER_PAS = true;
			}

			//-------- GENERACIÓN DEL OFICIO --------
			string clave_tipo_examen_a_titulo_suficiencia = ((CLAVE_TIPO_EXAMEN == 3) ? "3" : "0");
			// Each key holds its own number only when it equals CLAVE_TIPO_EXAMEN and "0"
			// otherwise; for type 6 only the thesis key is "6".
			string clave_tipo_examen_regularizacion = ((CLAVE_TIPO_EXAMEN == 4) ? "4" : "0");
			string clave_tipo_examen_Doc = ((CLAVE_TIPO_EXAMEN == 5) ? "5" : "0");
			string clave_tipo_examen_Tesis = ((CLAVE_TIPO_EXAMEN == 6) ? "6" : "0");
			string clave_tipo_examen_grado = ((CLAVE_TIPO_EXAMEN == 7) ? "7" : "0");

			//------- CONFIGURAR LAS JUNTAS POR EL TIPO DE EXAMEN ------|
			if (JUNTA_REGUS_CON_DER_PAS && (clave_tipo_examen_regularizacion != "" || clave_tipo_examen_Doc != ""))
			{
				// Marks both types at once so the wording below uses the joined phrase.
				clave_tipo_examen_regularizacion = "4";
				clave_tipo_examen_Doc = "5";
			}

			// Checks run in order: 3 first, then 4 and 5 together, then 4, 5, 6 and 7; with type 4
			// and a Yes answer the text is "de Regularización y Derecho de Pasantía", and an
			// unmatched type gives an empty string.
			string examen_en_curso = ((clave_tipo_examen_a_titulo_suficiencia == "3") ? "a Título de Suficiencia" : ((clave_tipo_examen_regularizacion == "4" && clave_tipo_examen_Doc == "5") ? "de Regularización y Derecho de Pasantía" : ((clave_tipo_examen_regularizacion == "4") ? "de Regularización" : ((clave_tipo_examen_Doc == "5") ? "de Derecho de Pasantía" : ((clave_tipo_examen_Tesis == "6") ? "Profesionales" : ((clave_tipo_examen_grado == "7") ? "de Grado" : ""))))));
			var nombre_mes = mesEnLetra(MES.ToString());
			// For a cycle key "A-B", period "S1" takes A and any other period takes B.
			string ciclo_escolar_en_curso = ((PERIODO == "S1") ? CLAVE_CICLO_ESCOLAR.Split('-')[0] : CLAVE_CICLO_ESCOLAR.Split('-')[1]);
			// Only the first returned row is used; with no rows the name and title stay empty in
			// the letter.
			var tabla_datosAutoridad = datosAutoridad_OficioRelacionTableAdapter.GetData(DateTime.Now.Date);
			string nombre_autoridad_firma = "";
			string cargo_autoridad_firma = "";

			//-- cargar las variables DE CARGO Y NOMBRE TOMADAS DE LA BASE DE DATOS --------|
			if (tabla_datosAutoridad.Rows.Count > 0)
			{
				nombre_autoridad_firma = tabla_datosAutoridad.Rows[0]["nombre_autoridad"].ToString();
				cargo_autoridad_firma = tabla_datosAutoridad.Rows[0]["nombre_cargo"].ToString();
				// Any sex value other than "M" switches the title to the feminine form; "EL
				// SECRETARIO" is replaced before the bare "SECRETARIO" so the article changes
				// along with the noun.
				if (tabla_datosAutoridad.Rows[0]["sexo"].ToString() != "M")
					cargo_autoridad_firma = cargo_autoridad_firma.Replace("EL SECRETARIO", "LA SECRETARIA").Replace("SECRETARIO", "SECRETARIA").Replace("HABITAT", "HÁBITAT");
			}
			//--------------------------------------------------------------------------|

			// Limpiar la tabla de la impresión
			profesores_ImpresionOrdenesPago_ExamenesTableAdapter.Limpia();

			//------ GENERAR TODO EL DOCUMENTO A PARTIR DE UN SOLO STRING QUE CONTIENE CSS ------||
			string textoImpresionOficio = "";
			// Keeps the trimmed text after the first comma of the long date string.
			string fecha = (@"<p align=""right""><font size = ""+1"">" + DateTime.Now.ToLongDateString().Split(',')[1].Trim() + @"</p></font> <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br>");
			// Addressee block with the authority name and title read above.
			string destinatario = (@"<p align=""left""><font size = ""+2""><b>" + nombre_autoridad_firma + "<br>" + cargo_autoridad_firma + "<br>PRESENTE.</b></p></font> <br> &nbsp <br> &nbsp <br> &nbsp <br>");
			// Inserts the exam wording, month name and year derived above into the body text.
			string cuerpo = (@"<font size = ""+1""> <p align=""justify"" style=""text-align:justify""> Por medio de la presente me permito enviar a Usted órdenes de pago de sinodal de <b> Exámenes " + examen_en_curso + @", </b> realizados en el mes de " + nombre_mes + " de " + ciclo_escolar_en_curso + @".<br> &nbsp <br><b><u>Anexo: Relación</u></b><br> &nbsp <br> &nbsp <br>Sin otro particular por el momento me es grato quedar de Usted. </p></font> <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br>");
			string firma = (@"<p align=""center""><font size = ""+2""><b><i>ATENTAMENTE<br>""SIEMPRE AUTÓNOMA. POR MI PATRIA EDUCARÉ""<br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br>ING. ROBERTO MÉNDEZ LARA<br>JEFE DEL DEPTO. DE COMPUTACIÓN</b></i></p></font> <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br> &nbsp <br>");
			// Upper-cases only the first letter of the directory name; an empty name leaves just
			// the asterisk.
			string copia = (@"<p align=""left""><font size = ""-2""> <i>c.c.p. Archivo<br>" + (NOMBRE_USUARIO.Length > 0 ? NOMBRE_USUARIO[0].ToString().ToUpper() + NOMBRE_USUARIO.Remove(0, 1) : "") + @"*</i></p></font>");

			// The parts are joined in reading order: date, addressee, body, signature, copy line.
			textoImpresionOficio = fecha + destinatario + cuerpo + firma + copia;

			//-----------------------------------------------------------------------|

			profesores_ImpresionOrdenesPago_ExamenesTableAdapter.Inserta(1, textoImpresionOficio);

			// Llenar la tabla de la impresión
			profesores_ImpresionOrdenesPago_ExamenesTableAdapter.Fill(escolarDataSet.Profesores_ImpresionOrdenesPago_Examenes);

			// Se muestran los datos en pantalla utilizando el RPT
			CrystalReport11.SetDataSource(escolarDataSet);
			// Set again after SetDataSource so the viewer shows the report with the new data.
			crystalReportViewer1.ReportSource = CrystalReport11;
			crystalReportViewer1.Refresh();

			// Establecer el zoom al 75%
			crystalReportViewer1.Zoom(75);
		}//FormImprimirOficio_ExamenesAlumnos_Load      ---------------------------------------------------------------------------------


        // Función que toma el nombre del usuario que está utilizando el sistema
        private string quien_formulo()
        {
            // Nombre del usuario
            string nombreUsuario = "";

            // Identificador de red del usuario
            string strUser = WindowsIdentity.GetCurrent().Name;
            try
            {
                strUser = strUser.Substring(strUser.LastIndexOf('\\') + 1);
            }
            catch
            {
                strUser = "";
            }

            // Declara el filtro 
            DirectorySearcher ds = new DirectorySearcher();

            // Implementa el filtro
            string usuarioFiltro = strUser.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
            // Backslash, asterisk, parentheses and null are already replaced by their hex escapes,
            // so the account name is matched literally.
            ds.Filter = string.Format("sAMAccountName=" + usuarioFiltro);
            ds.PropertiesToLoad.Add("memberOf");

            // Busca el nombre en el directorio activo
            SearchResult result = null;
            try
            {
                // FindOne yields null when nothing matches; any error is also turned into null,
                // which ends in an empty name.
                result = ds.FindOne();
            }
            catch
            {
                result = null;
            }
            finally
            {
                // Libera el buscador y la entrada del directorio que abrió
                ds.Dispose();
            }

            // Si existe el nombre de usuario busca su nombre completo
            if (result != null)
            {
                try
                {
                    // The path carries the entry's distinguished name; the text between its first
                    // '=' and the following ',' is taken, so "CN=Name,OU=..." gives "Name".
                    string rutaUsuarioActiveDirectory = result.Path;
                    rutaUsuarioActiveDirectory = rutaUsuarioActiveDirectory.Substring(rutaUsuarioActiveDirectory.IndexOf('=') + 1);
                    // A path without a comma after the '=' throws here and falls to the catch,
                    // returning an empty name.
                    rutaUsuarioActiveDirectory = rutaUsuarioActiveDirectory.Substring(0, rutaUsuarioActiveDirectory.IndexOf(','));
                    nombreUsuario = rutaUsuarioActiveDirectory.Trim();
                }
                catch
                {
                    nombreUsuario = "";
                }
            }
            else
            {
                nombreUsuario = "";
            }
            return nombreUsuario;
        }

		/// <summary>
		/// Maps the strings "1" to "12" to upper-case Spanish month names; any other text,
		/// including "0" or "13", returns an empty string.
		/// </summary>
		private string mesEnLetra(string mes)
		{
			//----------- CAMBIO RÁPIDO DE MES ----------|
			if (mes == "1")
				return "ENERO";
			else if (mes == "2")
				return "FEBRERO";
			else if (mes == "3")
				return "MARZO";
			else if (mes == "4")
				return "ABRIL";
			else if (mes == "5")
				return "MAYO";
			else if (mes == "6")
				return "JUNIO";
			else if (mes == "7")
				return "JULIO";
			else if (mes == "8")
				return "AGOSTO";
			else if (mes == "9")
				return "SEPTIEMBRE";
			else if (mes == "10")
				return "OCTUBRE";
			else if (mes == "11")
				return "NOVIEMBRE";
			else if (mes == "12")
				return "DICIEMBRE";
			else
				return "";
			//---------------------------------------------|
		}

	}//class
}//namespace
