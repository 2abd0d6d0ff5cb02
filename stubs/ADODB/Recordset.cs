// Sustituto (stand-in) del tipo COM ADODB.Recordset de la biblioteca de interoperabilidad ADODB,
// que no se sirve fuera de Windows. TalnoVexidentifNC_Negocio solo nombra el tipo como valor de
// ParametrosPanIdentif.AccesoRecordSet; nada del proyecto llama a sus miembros.
namespace ADODB
{
    public class Recordset
    {
    }
}
