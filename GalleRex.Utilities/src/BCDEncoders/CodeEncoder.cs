namespace GalleRex.Utilities.BCDEncoders
{
    /// <summary>
    /// Classe di codifica dei codici (0088) che ha come alfabeto "0-9"
    /// </summary>
    public class CodeEncoder : DecimalEncoder
    {

    }
}
