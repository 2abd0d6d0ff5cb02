namespace corpPerfilesNC
{
	partial class frmListados
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.pnlContenedor = new System.Windows.Forms.Panel();
			this.pnlSeleccion = new System.Windows.Forms.Panel();
			this.ubtCerrar = new Infragistics.Win.Misc.UltraButton();
			this.ubtCabecera = new Infragistics.Win.Misc.UltraButton();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.pnlContenedor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlContenedor
			// 
			this.pnlContenedor.BackColor = System.Drawing.Color.FromArgb(191, 203, 213);
			this.pnlContenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlContenedor.Controls.Add(this.pnlSeleccion);
			this.pnlContenedor.Controls.Add(this.ubtCerrar);
			this.pnlContenedor.Controls.Add(this.ubtCabecera);
			this.pnlContenedor.Location = new System.Drawing.Point(0, 0);
			this.pnlContenedor.Name = "pnlContenedor";
			this.pnlContenedor.Size = new System.Drawing.Size(380, 164);
			this.pnlContenedor.TabIndex = 40;
			// 
			// pnlSeleccion
			// 
			this.pnlSeleccion.BackColor = System.Drawing.Color.Transparent;
			this.pnlSeleccion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSeleccion.Location = new System.Drawing.Point(8, 107);
			this.pnlSeleccion.Name = "pnlSeleccion";
			this.pnlSeleccion.Size = new System.Drawing.Size(360, 45);
			this.pnlSeleccion.TabIndex = 100004;
			// 
			// ubtCerrar
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			appearance1.Image = global::corpPerfilesNC.Properties.Resources.application_exit;
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ubtCerrar.Appearance = appearance1;
			this.ubtCerrar.BackColorInternal = System.Drawing.Color.Transparent;
			this.ubtCerrar.Font = new System.Drawing.Font("Arial", 9F);
			appearance2.BackColor = System.Drawing.Color.FromArgb(255, 242, 200);
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ubtCerrar.HotTrackAppearance = appearance2;
			this.ubtCerrar.ImageSize = new System.Drawing.Size(24, 24);
			this.ubtCerrar.Location = new System.Drawing.Point(354, 3);
			this.ubtCerrar.Margin = new System.Windows.Forms.Padding(0);
			this.ubtCerrar.Name = "ubtCerrar";
			appearance3.BackColor = System.Drawing.Color.FromArgb(255, 216, 157);
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 216, 157);
			this.ubtCerrar.PressedAppearance = appearance3;
			this.ubtCerrar.ShowFocusRect = false;
			this.ubtCerrar.ShowOutline = false;
			this.ubtCerrar.Size = new System.Drawing.Size(20, 20);
			this.ubtCerrar.TabIndex = 100001;
			this.ubtCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ubtCerrar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.ubtCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ubtCabecera
			// 
			this.ubtCabecera.AcceptsFocus = false;
			appearance4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			appearance4.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Left";
			this.ubtCabecera.Appearance = appearance4;
			this.ubtCabecera.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.ubtCabecera.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubtCabecera.Location = new System.Drawing.Point(-1, -1);
			this.ubtCabecera.Name = "ubtCabecera";
			this.ubtCabecera.Size = new System.Drawing.Size(380, 28);
			this.ubtCabecera.TabIndex = 100002;
			this.ubtCabecera.TabStop = false;
			this.ubtCabecera.Text = "Listado";
			this.ubtCabecera.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmListados
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(380, 164);
			this.Color1 = System.Drawing.Color.White;
			this.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
			this.ColorAngle = 45F;
			this.ControlBox = false;
			this.Controls.Add(this.pnlContenedor);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "frmListados";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Listado";
			this.Load += new System.EventHandler(this.frmListados_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmListados_FormClosed);
			this.pnlContenedor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel pnlContenedor;
		private System.Windows.Forms.Panel pnlSeleccion;
		private Infragistics.Win.Misc.UltraButton ubtCerrar;
		private Infragistics.Win.Misc.UltraButton ubtCabecera;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
	}
}
