/*
 * Modal message window with a gradient title button, a read-only message box and a panel holding
 * Aceptar and Cancelar. The constructor applies the caller's colours, builds a translator for the
 * given language, translates the title and picks which buttons show from the mode. Load then adds
 * translated tooltips and, when the appearance configuration says so, overrides the title and
 * panel colours. A button click stores "SI" or "NO" in Respuesta and closes the form, which is how
 * callers learn the choice.
 */
using System;
using System.Drawing;
using System.Reflection;
using Infragistics.Win.Misc;
using corpTraductorNC;

namespace JalroTra
{
    public class frmMensaje : System.Windows.Forms.Form
    {
        /// <summary>
        /// Null until a button is clicked; Aceptar sets "SI", Cancelar sets "NO".
        /// </summary>
        private string respuesta;
        /// <summary>
        /// For language "E" it reads Euskera.xml from Environment.CurrentDirectory, the process's
        /// working directory, so the file must be found there.
        /// </summary>
        private corpTraductorNC.Traductor traductor;

        public string Respuesta
        {

            get { return respuesta; }
            set { respuesta = value; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets colours and translator only: no title, message or mode, so Cancelar keeps its
        /// designer default and is visible.
        /// </summary>
        public frmMensaje(Color colorFondo, Color colorLetraTitulo, Color color1Titulo, Color color2Titulo, string Idioma)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Passing Color.Empty as background skips every colour here, the title colours
            // included, even if those are set.
            if (colorFondo != Color.Empty)
            {
                this.BackColor = colorFondo;
                pnlBotones.BackColor = colorFondo;
                txtMensaje.BackColor = colorFondo;

                ubtTitulo.Appearance.BackColor = color1Titulo;
                ubtTitulo.Appearance.BackColor2 = color2Titulo;
                ubtTitulo.Appearance.ForeColor = colorLetraTitulo;

                this.Refresh();
            }

            //Cargamos los resources en el idioma indicado
            traductor = new corpTraductorNC.Traductor();
            corpTraductorNC.Traductor.EstablecerUICulture(Idioma);
            traductor = Idioma == "E" ? new corpTraductorNC.Traductor(Environment.CurrentDirectory + @"\Euskera.xml", Assembly.GetExecutingAssembly()) : new corpTraductorNC.Traductor();

        }

        public frmMensaje(string mensaje, string titulo, JalroTra_VentanaMensajes.ModoMensaje tipo, Color colorFondo, Color colorLetraTitulo, Color color1Titulo, Color color2Titulo, string Idioma)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //Cargamos los resources en el idioma indicado
            traductor = new corpTraductorNC.Traductor();
            corpTraductorNC.Traductor.EstablecerUICulture(Idioma);
            traductor = Idioma == "E" ? new corpTraductorNC.Traductor(Environment.CurrentDirectory + @"\Euskera.xml", Assembly.GetExecutingAssembly()) : new corpTraductorNC.Traductor();

            if (colorFondo != Color.Empty)
            {
                this.BackColor = colorFondo;
                pnlBotones.BackColor = colorFondo;
                txtMensaje.BackColor = colorFondo;

                ubtTitulo.Appearance.BackColor = color1Titulo;
                ubtTitulo.Appearance.BackColor2 = color2Titulo;
                ubtTitulo.Appearance.ForeColor = colorLetraTitulo;

                this.Refresh();
            }

            // Only the title is translated; callers must pass the message already in the wanted
            // language.
            this.ubtTitulo.Text = traductor.Traducir(titulo); //titulo
            this.txtMensaje.Text = mensaje;
            // A mode outside the three cases leaves Cancelar at its designer default, visible.
            switch (tipo)
            {
                case JalroTra_VentanaMensajes.ModoMensaje.Warning:
                    this.ubtCancelar.Visible = false;
                    break;

                case JalroTra_VentanaMensajes.ModoMensaje.Confirm:
                    this.ubtCancelar.Visible = true;
                    break;

                case JalroTra_VentanaMensajes.ModoMensaje.Error:
                    this.ubtCancelar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Load runs after the constructor, so configuration colours here replace the caller's
        /// title colours and panel background; the form and text box keep the caller's background.
        /// </summary>
        private void frmMensaje_Load(Object sender, System.EventArgs e)
        {

            // Created in components so Dispose releases it with the form.
            System.Windows.Forms.ToolTip Tip = new System.Windows.Forms.ToolTip(this.components);
            Tip.AutoPopDelay = 1000;
            Tip.InitialDelay = 100;
            Tip.ReshowDelay = 100;
            // Verify the ToolTip will show if the parent window is inactive.
            Tip.ShowAlways = true;
            // Set up the ToolTip text for the buttons.

            Tip.SetToolTip(this.ubtAceptar, traductor.Traducir("Aceptar"));
            Tip.SetToolTip(this.ubtCancelar, traductor.Traducir("Cancelar"));

            clsApariencia apariencia = clsApariencia.GetInstance();
            string aplicarDatosConfig = apariencia.AplicarValoresConfiguracion;

            if (aplicarDatosConfig == "S")
            {
                string anguloDegradado = apariencia.ColoresAnguloDegradado;
                Single angulo = Single.Parse(anguloDegradado);

                System.Drawing.Color color;
                // Color.FromName does not throw on an unknown name; it gives a colour whose ARGB
                // value is 0.
                color = System.Drawing.Color.FromName(apariencia.ColoresBarraTituloBackColor);
                ubtTitulo.Appearance.BackColor = color;

                color = System.Drawing.Color.FromName(apariencia.ColoresBarraTituloBackColor2);
                ubtTitulo.Appearance.BackColor2 = color;

                color = System.Drawing.Color.FromName(apariencia.ColoresBarraTituloForeColor);
                ubtTitulo.Appearance.ForeColor = color;

                color = System.Drawing.Color.FromName(apariencia.ColoresPantallaDegradado1);

                color = System.Drawing.Color.FromName(apariencia.ColoresPantallaDegradado2);

                string valoresPantallaBackColor = apariencia.ColoresPantallaBackColor;
                // Expects "R;G;B", for example "191;203;213" gives FromArgb(191, 203, 213); fewer
                // than three parts or a value outside 0 to 255 throws and Load stops.
                string[] valoresRGB = valoresPantallaBackColor.Split(';');
                color = System.Drawing.Color.FromArgb(Int32.Parse(valoresRGB[0]), Int32.Parse(valoresRGB[1]), Int32.Parse(valoresRGB[2]));

                this.pnlBotones.BackColor = color;

                // Aceptar gets the focus only when configuration colours are applied.
                ubtAceptar.Focus();
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Infragistics.Win.Misc.UltraButton ubtTitulo;
        private System.Windows.Forms.Panel pnlBotones;
        private Infragistics.Win.Misc.UltraButton ubtAceptar;
        private Infragistics.Win.Misc.UltraButton ubtCancelar;
        private System.Windows.Forms.TextBox txtMensaje;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ubtTitulo = new Infragistics.Win.Misc.UltraButton();
            this.pnlBotones = new System.Windows.Forms.Panel();
            this.ubtAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtCancelar = new Infragistics.Win.Misc.UltraButton();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtTitulo
            // 
            this.ubtTitulo.AcceptsFocus = false;
            appearance1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            appearance1.BackColor2 = System.Drawing.SystemColors.InactiveCaption;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            this.ubtTitulo.Appearance = appearance1;
            this.ubtTitulo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.ubtTitulo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtTitulo.Location = new System.Drawing.Point(-1, -1);
            this.ubtTitulo.Name = "ubtTitulo";
            this.ubtTitulo.Size = new System.Drawing.Size(438, 28);
            this.ubtTitulo.TabIndex = 91;
            this.ubtTitulo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ubtTitulo_MouseMove);
            // 
            // pnlBotones
            // 
            this.pnlBotones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(203)))), ((int)(((byte)(213)))));
            this.pnlBotones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBotones.Controls.Add(this.ubtAceptar);
            this.pnlBotones.Controls.Add(this.ubtCancelar);
            this.pnlBotones.Location = new System.Drawing.Point(383, 42);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(48, 200);
            this.pnlBotones.TabIndex = 93;
            // 
            // ubtAceptar
            // 
            appearance2.AlphaLevel = ((short)(255));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(250)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.Image = global::JalroTra.Properties.Resources.Aceptar;
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Display;
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtAceptar.Appearance = appearance2;
            this.ubtAceptar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtAceptar.HotTrackAppearance = appearance3;
            this.ubtAceptar.ImageSize = new System.Drawing.Size(0, 0);
            this.ubtAceptar.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ubtAceptar.Location = new System.Drawing.Point(5, 14);
            this.ubtAceptar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtAceptar.Name = "ubtAceptar";
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            this.ubtAceptar.PressedAppearance = appearance4;
            this.ubtAceptar.ShowFocusRect = false;
            this.ubtAceptar.ShowOutline = false;
            this.ubtAceptar.Size = new System.Drawing.Size(34, 34);
            this.ubtAceptar.TabIndex = 1;
            this.ubtAceptar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtAceptar.Click += new System.EventHandler(this.ubtAceptar_Click);
            // 
            // ubtCancelar
            // 
            appearance5.AlphaLevel = ((short)(255));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(250)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.Image = global::JalroTra.Properties.Resources.Cancelar;
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Display;
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCancelar.Appearance = appearance5;
            this.ubtCancelar.BackColorInternal = System.Drawing.Color.Transparent;
            this.ubtCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(200)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCancelar.HotTrackAppearance = appearance6;
            this.ubtCancelar.ImageSize = new System.Drawing.Size(0, 0);
            this.ubtCancelar.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ubtCancelar.Location = new System.Drawing.Point(5, 62);
            this.ubtCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtCancelar.Name = "ubtCancelar";
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(155)))));
            this.ubtCancelar.PressedAppearance = appearance7;
            this.ubtCancelar.ShowFocusRect = false;
            this.ubtCancelar.ShowOutline = false;
            this.ubtCancelar.Size = new System.Drawing.Size(34, 34);
            this.ubtCancelar.TabIndex = 2;
            this.ubtCancelar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCancelar.Click += new System.EventHandler(this.ubtCancelar_Click);
            // 
            // txtMensaje
            // 
            this.txtMensaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(203)))), ((int)(((byte)(213)))));
            this.txtMensaje.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensaje.Location = new System.Drawing.Point(8, 42);
            this.txtMensaje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMensaje.MaxLength = 200;
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.ReadOnly = true;
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensaje.Size = new System.Drawing.Size(371, 200);
            this.txtMensaje.TabIndex = 94;
            this.txtMensaje.TabStop = false;
            // 
            // frmMensaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(203)))), ((int)(((byte)(213)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(436, 249);
            this.ControlBox = false;
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.ubtTitulo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensaje";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMensaje_Load);
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "Eventos"


        /// <summary>
        /// The button holds mouse capture while pressed, so it is released first; the caption
        /// message then lets Windows drag the form as long as the left button stays down.
        /// </summary>
        private void ubtTitulo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                JalroTra_VentanaMensajes.ReleaseCapture();
                JalroTra_VentanaMensajes.SendMessage(this.Handle, JalroTra_VentanaMensajes.WM_NCLBUTTONDOWN, JalroTra_VentanaMensajes.HT_CAPTION, "0");
            }
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Respuesta must be set before Close, since ShowDialog returns on close and the caller
        /// reads it next.
        /// </summary>
        private void ubtAceptar_Click(object sender, System.EventArgs e)
        {
            respuesta = "SI";
            this.Close();
        }

        private void ubtCancelar_Click(object sender, System.EventArgs e)
        {
            respuesta = "NO";
            this.Close();
        }

        #endregion
    }
}
