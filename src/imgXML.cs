using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

namespace DirBoy {
    /// <summary>
    /// A row's icon as one XML element holding its PNG bytes in base64.
    /// </summary>
    public static class imgXML {
        public static XmlNode ImageToXMLNode(Image pImagen) {
            MemoryStream ms         = new MemoryStream();
            pImagen.Save(ms, ImageFormat.Png);
            XmlElement xmlNodo      = new XmlDocument().CreateElement("Imagen");
            xmlNodo.InnerText       = Convert.ToBase64String(ms.ToArray());
            return xmlNodo;
        }
        /// <summary>
        /// Throws when the text is not base64 or not an image. The stream stays open, as the
        /// image needs it.
        /// </summary>
        public static Image XMLNodeToImage(XmlNode pNodo) {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(pNodo.InnerText)));
        }
    }
}
