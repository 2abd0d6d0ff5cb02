using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DalraVan.Logica;
using DalraVan.Negocio;

namespace DalraVan.Presentacion
{
    /// <summary>
    /// Ventana principal de DalraVan, con el fondo en degradado: datos de conexión (probar y
    /// guardar), generación del script SQL desde un catálogo XSD y ejecución de un script SQL.
    /// </summary>
    public class frmPrincipal : Form
    {
        /// <summary>
        /// Fondo only holds the colours and angle. With 90 degrees the gradient runs from white at
        /// the top to the blue-grey at the bottom.
        /// </summary>
        private Degradado Fondo = new Degradado
        {
            ColorInicial = Color.White,
            ColorFinal = Color.FromArgb(191, 203, 213),
            Angulo = 90F
        };

        /// <summary>
        /// The connection fields start with the values Datos holds when the form is built.
        /// </summary>
        private ObtenerDatos Datos = new ObtenerDatos();

        private TextBox txtServidor, txtPuerto, txtBbdd, txtUsuario, txtPassword;
        private TextBox txtXsd, txtEstilos, txtSalidaSql, txtFicheroSql, txtSalidaLog;

        public frmPrincipal()
        {
            Text = "DalraVan";
            ClientSize = new Size(560, 470);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            // The whole client area is repainted on a size change, so the gradient is stretched
            // again over the new size rather than painted only in the uncovered strip.
            ResizeRedraw = true;

            Titulo("Conexión a la base de datos", 10);
            txtServidor = Campo("Servidor", 35, Datos.Servidor);
            txtPuerto = Campo("Puerto", 60, Datos.Puerto);
            txtBbdd = Campo("Base de datos", 85, Datos.Database);
            txtUsuario = Campo("Usuario", 110, Datos.Usuario);
            txtPassword = Campo("Password", 135, Datos.Password);
            txtPassword.UseSystemPasswordChar = true;
            Boton("Probar conexión", 150, 165, ProbarConexion);
            Boton("Guardar", 290, 165, GuardarParametros);

            Titulo("Generar el script SQL del catálogo XSD", 210);
            txtXsd = Campo("Fichero XSD", 235, "");
            txtEstilos = Campo("Carpeta de estilos", 260, "");
            txtSalidaSql = Campo("Carpeta de salida", 285, "");
            Boton("Generar script", 150, 315, GenerarScript);

            Titulo("Ejecutar un script SQL en la base de datos", 360);
            txtFicheroSql = Campo("Fichero SQL", 385, "");
            txtSalidaLog = Campo("Carpeta del log", 410, "");
            Boton("Ejecutar script", 150, 440, EjecutarScript);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush throws on a rectangle with zero width or height, which happens
            // when the window is minimized.
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (LinearGradientBrush pincel = new LinearGradientBrush(ClientRectangle,
                       Fondo.ColorInicial, Fondo.ColorFinal, Fondo.Angulo))
            {
                e.Graphics.FillRectangle(pincel, ClientRectangle);
            }
        }

        private void Titulo(string texto, int y)
        {
            Controls.Add(new Label { Text = texto, Location = new Point(15, y), AutoSize = true,
                                     BackColor = Color.Transparent, Font = new Font(Font, FontStyle.Bold) });
        }

        /// <summary>
        /// The label sits 3 pixels lower so its text lines up with the text box. Every box starts
        /// at x 150 and is 390 wide, ending at 540 inside the 560 client width.
        /// </summary>
        private TextBox Campo(string etiqueta, int y, string valor)
        {
            Controls.Add(new Label { Text = etiqueta, Location = new Point(25, y + 3), AutoSize = true,
                                     BackColor = Color.Transparent });
            TextBox txt = new TextBox { Location = new Point(150, y), Width = 390, Text = valor };
            Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// Every click goes through Ejecutar, so an exception from an action shows a message box
        /// instead of ending the application.
        /// </summary>
        private void Boton(string texto, int x, int y, Action accion)
        {
            Button btn = new Button { Text = texto, Location = new Point(x, y), Width = 130 };
            btn.Click += delegate { Ejecutar(accion); };
            Controls.Add(btn);
        }

        /// <summary>
        /// Ejecuta la acción de un botón y muestra en un mensaje cualquier error.
        /// </summary>
        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Informar(string texto)
        {
            MessageBox.Show(this, texto, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Built from the text currently typed, not from Datos, so testing and running a script use
        /// unsaved values too.
        /// </summary>
        private ConexionBbdd Conexion()
        {
            return new ConexionBbdd(new DatosConexionBbdd
            {
                Servidor = txtServidor.Text,
                Puerto = txtPuerto.Text,
                NombreBbdd = txtBbdd.Text,
                Usuario = txtUsuario.Text,
                Password = txtPassword.Text
            });
        }

        private void ProbarConexion()
        {
            Informar(Conexion().ProbandoConexion() ? "Conexión correcta." : "No se puede conectar con la base de datos.");
        }

        /// <summary>
        /// The fields are copied into Datos before saving. The confirmation appears only if
        /// GuardaParametros returns without throwing.
        /// </summary>
        private void GuardarParametros()
        {
            Datos.Servidor = txtServidor.Text;
            Datos.Puerto = txtPuerto.Text;
            Datos.Database = txtBbdd.Text;
            Datos.Usuario = txtUsuario.Text;
            Datos.Password = txtPassword.Text;
            Datos.GuardaParametros();
            Informar("Parámetros guardados.");
        }

        private void GenerarScript()
        {
            string resultado = new FicheroXsd(txtXsd.Text, txtEstilos.Text, txtSalidaSql.Text).ObtenerDatosEntrada();
            // A null or empty result means success. Any other text is shown to the user as it came
            // back.
            Informar(string.IsNullOrEmpty(resultado) ? "Script generado." : resultado);
        }

        private void EjecutarScript()
        {
            new FicheroSql().LeerFichero(txtFicheroSql.Text, txtSalidaLog.Text, Conexion().ObtenerCadenaConexion());
            // Reached only when LeerFichero returns without throwing.
            Informar("Script ejecutado.");
        }
    }
}
