/*
 * Shows a read-only summary of a CTG with its carta de porte, transportista and net weight, which
 * callers fill through the properties before showing the form. Both buttons carry
 * DialogResult.Cancel, so callers read Respuesta after closing rather than the ShowDialog result.
 */
using System;
using System.Windows.Forms;

namespace TeldeNex;
public partial class frmCTG : Form
{
    public frmCTG()
    {
        InitializeComponent();
    }

    private string _CartaDePorte = "";
    public string CartaDePorte
    {
        get
        {
            return _CartaDePorte;
        }
        set
        {
            _CartaDePorte = value;
            // Only the title bar shows this value; NroCartaDePorte fills the text box.
            Text = "Carta de Porte: " + value;
        }
    }
    public string CTG
    {
        get
        {
            return txtCTG.Text;
        }
        set
        {
            txtCTG.Text = value;
        }
    }

    public string NroCartaDePorte
    {
        get
        {
            return txtCartaDePorte.Text;
        }
        set
        {
            txtCartaDePorte.Text = value;
        }
    }

    public string Transportista
    {
        get
        {
            return txtCuitTransportista.Text;
        }
        set
        {
            txtCuitTransportista.Text = value;
        }
    }
    public string PesoNeto
    {
        get
        {
            return txtPesoNeto.Text;
        }
        set
        {
            txtPesoNeto.Text = value;
        }
    }
    /// <summary>
    /// Keeps its default until a button handler runs.
    /// </summary>
    public Constantes.RESPUESTA Respuesta;

    void btnAceptar_Click(object sender, EventArgs e)
    {
        // btnCancelar is hidden, so clicking Aceptar or pressing Escape (btnAceptar is the
        // CancelButton) both land here.
        Respuesta = Constantes.RESPUESTA.ACEPTAR;
        Close();
    }
    void btnCancelar_Click(object sender, EventArgs e)
    {
        Respuesta = Constantes.RESPUESTA.CANCELAR;
        Close();
    }
}
