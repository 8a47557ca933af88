namespace ImprimirOficio_ExamenesAlumnos
{
	partial class FormImprimirOficio_ExamenesAlumnos
	{
		// Contenedor de componentes del formulario
		private System.ComponentModel.IContainer components = null;

		// Libera los recursos utilizados
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Inicializa los controles del formulario
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.CrystalReport11 = new ImprimirOficio_ExamenesAlumnos.CrystalReport1();
			this.label1 = new System.Windows.Forms.Label();
			this.escolarDataSet = new ImprimirOficio_ExamenesAlumnos.escolarDataSet();
			this.profesoresImpresionOrdenesPagoExamenesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.profesores_ImpresionOrdenesPago_ExamenesTableAdapter = new ImprimirOficio_ExamenesAlumnos.escolarDataSetTableAdapters.Profesores_ImpresionOrdenesPago_ExamenesTableAdapter();
			this.datosAutoridadOficioRelacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.datosAutoridad_OficioRelacionTableAdapter = new ImprimirOficio_ExamenesAlumnos.escolarDataSetTableAdapters.DatosAutoridad_OficioRelacionTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.profesoresImpresionOrdenesPagoExamenesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datosAutoridadOficioRelacionBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = 0;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Location = new System.Drawing.Point(12, 44);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = this.CrystalReport11;
			this.crystalReportViewer1.Size = new System.Drawing.Size(685, 706);
			this.crystalReportViewer1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(60, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(591, 27);
			this.label1.TabIndex = 3;
			this.label1.Text = "IMPRESIÓN DE OFICIO DE RELACIÓN DE GRUPOS";
			// 
			// escolarDataSet
			// 
			this.escolarDataSet.DataSetName = "escolarDataSet";
			this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// profesoresImpresionOrdenesPagoExamenesBindingSource
			// 
			this.profesoresImpresionOrdenesPagoExamenesBindingSource.DataMember = "Profesores_ImpresionOrdenesPago_Examenes";
			this.profesoresImpresionOrdenesPagoExamenesBindingSource.DataSource = this.escolarDataSet;
			// 
			// profesores_ImpresionOrdenesPago_ExamenesTableAdapter
			// 
			this.profesores_ImpresionOrdenesPago_ExamenesTableAdapter.ClearBeforeFill = true;
			// 
			// datosAutoridadOficioRelacionBindingSource
			// 
			this.datosAutoridadOficioRelacionBindingSource.DataMember = "DatosAutoridad_OficioRelacion";
			this.datosAutoridadOficioRelacionBindingSource.DataSource = this.escolarDataSet;
			// 
			// datosAutoridad_OficioRelacionTableAdapter
			// 
			this.datosAutoridad_OficioRelacionTableAdapter.ClearBeforeFill = true;
			// 
			// FormImprimirOficio_ExamenesAlumnos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(213)))), ((int)(((byte)(232)))));
			this.ClientSize = new System.Drawing.Size(709, 764);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.crystalReportViewer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormImprimirOficio_ExamenesAlumnos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ":.";
			this.Load += new System.EventHandler(this.FormImprimirOficio_ExamenesAlumnos_Load);
			((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.profesoresImpresionOrdenesPagoExamenesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datosAutoridadOficioRelacionBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private ImprimirOficio_ExamenesAlumnos.CrystalReport1 CrystalReport11;
		private ImprimirOficio_ExamenesAlumnos.escolarDataSet escolarDataSet;
		private System.Windows.Forms.BindingSource profesoresImpresionOrdenesPagoExamenesBindingSource;
		private ImprimirOficio_ExamenesAlumnos.escolarDataSetTableAdapters.Profesores_ImpresionOrdenesPago_ExamenesTableAdapter profesores_ImpresionOrdenesPago_ExamenesTableAdapter;
		private System.Windows.Forms.BindingSource datosAutoridadOficioRelacionBindingSource;
		private ImprimirOficio_ExamenesAlumnos.escolarDataSetTableAdapters.DatosAutoridad_OficioRelacionTableAdapter datosAutoridad_OficioRelacionTableAdapter;
		private System.Windows.Forms.Label label1;
	}
}
