/*
 * Decodes Base64 text into raw bytes or into a System.Drawing image; null or malformed input makes
 * Convert.FromBase64String throw.
 */
using System;
using System.Drawing;
using System.IO;

namespace Telbelor.Model.Data.KFCQRBarcode
{
   public class Picture_Helper
    {
       public static System.Drawing.Image ConvertBase64ToImage(string base64Image)
       {
           byte[] bitmapData = Convert.FromBase64String(base64Image);
           MemoryStream streamBitmap = new MemoryStream(bitmapData, 0, bitmapData.Length);
           streamBitmap.Write(bitmapData, 0, bitmapData.Length);
           // The stream is not disposed, because System.Drawing needs it to stay open while the
           // returned Image is used.
           System.Drawing.Image image = System.Drawing.Image.FromStream(streamBitmap, true);

           return image;
       }
       public static byte[] ConvertBase64ToByte(string base64Image)
       {
           // For example, "AQID" yields the three bytes 1, 2 and 3.
           byte[] bitmapData = Convert.FromBase64String(base64Image);
           
           return bitmapData;
       }


    }
}
