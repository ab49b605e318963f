/*
 * Uploads one file as a single-part multipart/form-data POST and keeps the reply body, which the
 * caller reads through ResponseText after SendFile returns.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Welrivio.Log;

namespace Welrivio.Driver.Http
{
    /// <summary>
    /// Posts a file to a URL as multipart/form-data and keeps the body of the reply.
    /// </summary>
    public class MultipartForm
    {
        private String m_url;
        private String m_responseText;

        public MultipartForm(String url)
        {
            m_url = url;
            m_responseText = null;
        }

        /// <summary>
        /// The body of the reply to the last SendFile.
        /// </summary>
        public String ResponseText
        {
            get { return m_responseText; }
        }

        /// <summary>
        /// Sends the file under the form field fieldName. A failure throws.
        /// </summary>
        public void SendFile(String filename, String fieldName)
        {
            Logger.LogMessage("RAPID", "MultipartForm:SendFile(" + filename + ", " + fieldName + ") - posting to " + m_url);
            // The boundary is built from the current tick count in hex and is repeated in the
            // Content-Type header below, which is where the server learns how to split the body.
            String boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            byte[] header = Encoding.ASCII.GetBytes("--" + boundary + "\r\n" +
                "Content-Disposition: form-data; name=\"" + fieldName + "\"; filename=\"" +
                filename.Substring(filename.LastIndexOfAny(@"\/".ToCharArray()) + 1) + "\"\r\n" +
                "Content-Type: application/octet-stream\r\n\r\n");
            byte[] trailer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            byte[] content = File.ReadAllBytes(filename);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            // The length is declared before any bytes are written, so the writes below must
            // produce exactly header, file and trailer, in this order.
            request.ContentLength = header.Length + content.Length + trailer.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(header, 0, header.Length);
                stream.Write(content, 0, content.Length);
                stream.Write(trailer, 0, trailer.Length);
            }
            // GetResponse throws on a failed request, which leaves ResponseText holding the
            // previous reply.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                m_responseText = reader.ReadToEnd();
            }
        }
    }
}
