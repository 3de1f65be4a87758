/*
 * Renders text as QR code bitmaps with ZXing.Net and loads image files into bitmaps. GenByZXingNet
 * draws a code at a chosen square size with no border. Generate draws a 300-pixel code and paints
 * a logo file on a white patch at its centre. ReadImageFile decodes a file through an in-memory
 * copy. The methods are static and share no state.
 */
using System;
using System.IO;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;
using System.Drawing.Imaging;
using System.Collections.Generic;
using ZXing.QrCode;

namespace PayConfig.Common
{
    /// <summary>
    /// 二维码生成类
    /// </summary>
    public class QRCode
    { /// <summary>
      /// 生成二维码,可以指定大小
      /// </summary>
      /// <param name="msg"></param>
      /// <param name="codeSizeInPixels"></param>
      /// <returns></returns>
        public static Bitmap GenByZXingNet(string msg, int codeSizeInPixels = 300)
        {
            BarcodeWriter write = new BarcodeWriter();

            write.Format = BarcodeFormat.QR_CODE;
            // UTF-8 lets non-ASCII text be encoded, and level H is the highest error correction,
            // so part of the code can be damaged and still decode.
            write.Options.Hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
            
            write.Options.Hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);
            write.Options.Height = write.Options.Width = codeSizeInPixels;
            // With margin 0 there is no white border, so the modules run to the bitmap's edges.
            write.Options.Margin = 0;

            Bitmap bmp = write.Write(msg);
            return bmp;
        }

        public static Bitmap Generate(string text, string LogoPth)
        {
            Bitmap logoImg = new Bitmap(LogoPth);
            MultiFormatWriter writer = new MultiFormatWriter();
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints.Add(EncodeHintType.CHARACTER_SET, "UTF-8");
            hints.Add(EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.H);//set qrcode error correction level(high)
            // Level H is what lets the logo cover the centre and the code still scan.
            BitMatrix bitMatrix = writer.encode(text, BarcodeFormat.QR_CODE, 300, 300, hints);//width,height ,300,300
            BarcodeWriter barcodeWriter = new BarcodeWriter();
            Bitmap qrCode = barcodeWriter.Write(bitMatrix);
            // The rectangle holds the left, top, width and height of the dark area, so the logo
            // scales with the symbol rather than with the whole image.
            int[] rect = bitMatrix.getEnclosingRectangle();
            // Example: a dark area 280 wide gives 280 / 3.5 = 80, capped by the logo's own width
            // so a smaller logo is never enlarged; x is then (300 - 80) / 2 = 110.
            int logoWidth = Math.Min((int)(rect[2] / 3.5), logoImg.Width);
            int logoHeight = Math.Min((int)(rect[3] / 3.5), logoImg.Height);
            int x = (qrCode.Width - logoWidth) / 2;
            int y = (qrCode.Height - logoHeight) / 2;

            Bitmap img = new Bitmap(qrCode.Width, qrCode.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.DrawImage(qrCode, 0, 0);
            }
            Graphics tg = Graphics.FromImage(img);
            // The white fill hides the modules under the logo, so any transparent parts of the
            // logo show white.
            tg.FillRectangle(Brushes.White, x, y, logoWidth, logoHeight);
            tg.DrawImage(logoImg, x, y, logoWidth, logoHeight);
            tg.Dispose();
            qrCode.Dispose();
            logoImg.Dispose();
            return img;
        }

        /// <summary>
        /// 读取图片文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Bitmap ReadImageFile(string path)
        {
            // The whole file is read into memory and closed before decoding, and the image is
            // copied to a new Bitmap, so the result holds no file or stream open.
            FileStream fs = File.OpenRead(path);
            int filelength = 0;
            filelength = (int)fs.Length; //获得文件长度    
            Byte[] image = new Byte[filelength]; //建立一个字节数组    
            fs.Read(image, 0, filelength); //按字节流读取    
            fs.Close();
            System.Drawing.Image result = System.Drawing.Image.FromStream(new MemoryStream(image));
            Bitmap bit = new Bitmap(result);
            result.Dispose();
            return bit;
        }
    }
    
}
