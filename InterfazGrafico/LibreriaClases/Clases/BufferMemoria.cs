/*
 * Collects text as bytes in an in-memory stream and returns it as one string. Escribir appends
 * each string, encoded with the platform default encoding. Leer decodes everything written so far
 * and then empties the buffer, so each read returns only what was written since the previous read.
 */
using System;
using System.Text;
using System.IO;

namespace InterfazGrafico.LibreriaClases.Clases
{
    /// <summary>
    ///  Clase que almacena los datos de un mensaje
    /// </summary>
    public class BufferMemoria
    {
        /// <summary>
        /// The stream is created on first use, so an instance holds no stream until it is written
        /// or read.
        /// </summary>
        private MemoryStream Buffer
        {
            get
            {
                if (_buffer == null)
                    _buffer = new MemoryStream();

                return _buffer;
            }
        }
        private MemoryStream _buffer = null;

        public BufferMemoria()
        {
        }

        public void Escribir(String dato)
        {
            try
            {
                char[] arrayCaracteres = dato.ToCharArray();
                byte[] arrayBytes = new byte[Encoding.Default.GetMaxByteCount(arrayCaracteres.Length)];
                arrayBytes = Encoding.Default.GetBytes(arrayCaracteres);

                long longitudActual = Buffer.Length;
                // The position always sits at the end, both after a write and after Leer resets
                // the stream, so growing the length and writing here appends.
                Buffer.SetLength(longitudActual + arrayBytes.Length);
                Buffer.Write(arrayBytes, 0, arrayBytes.Length);
            }
            catch (Exception)
            {
                throw new ApplicationException("Error al escribir en el buffer de memoria");
            }
        }

        public String Leer()
        {

            try
            {
                byte[] arrayBytes = new byte[Buffer.Length];
                Buffer.Seek(0, SeekOrigin.Begin);
                Buffer.Read(arrayBytes, 0, (int)Buffer.Length);
                String dato = new String(Encoding.Default.GetChars(arrayBytes));

                // Resetting position and length empties the buffer, so a second Leer with no write
                // in between returns an empty string.
                Buffer.Seek(0, SeekOrigin.Begin);
                Buffer.SetLength(0);

                return dato;
            }
            catch (Exception)
            {
                throw new ApplicationException("Error al leer del buffer de memoria");
            }
        }
    }
}
