// Stands in for MessagingToolkit's QR encoder (MessagingToolkit.QRCode.Codec.QRCodeEncoder):
// the members the program calls, handing on to QRCoder with the same mode, level and version.
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE }

        public enum ERROR_CORRECTION { L }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.L;

        /// <summary>The symbol version, 1 to 40; a text longer than it holds throws.</summary>
        public int QRCodeVersion { get; set; } = 7;

        /// <summary>The QR symbol of the text in byte mode (UTF-8), 4 pixels a module.</summary>
        public Bitmap Encode(string content)
        {
            using (QRCodeGenerator uretec = new QRCodeGenerator())
            {
                QRCodeData veri = uretec.CreateQrCode(content, (QRCodeGenerator.ECCLevel)QRCodeErrorCorrect,
                    QRCodeEncodeMode == ENCODE_MODE.BYTE, false, QRCodeGenerator.EciMode.Default, QRCodeVersion);
                return new QRCoder.QRCode(veri).GetGraphic(4);
            }
        }
    }
}
