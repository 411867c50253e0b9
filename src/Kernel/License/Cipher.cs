///В этом файле находится код, который шифрует и дешифрует серийный номер
///с помощью криптографии
///

using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;

namespace myVocabulary.Kernel.License
{
    /// <summary>
    /// Triple DES in CBC mode with zero padding and a fixed key and IV, so equal input always gives
    /// equal output.
    /// </summary>
    class Cipher
    {
        /// <summary>
        /// Этот метод создает код для записи в ключ
        /// </summary>
        public static string SimpleTripleDes(string Data)
        {
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");
            byte[] bIV = System.Text.Encoding.ASCII.GetBytes("IV_BYTES");
            // Convert text 
            byte[] btext = System.Text.Encoding.ASCII.GetBytes(Data);
            Byte[] btemp = new byte[0];

            TripleDES tdes = TripleDES.Create();
            tdes.IV = bIV;
            tdes.Key = bKey;
            tdes.Mode = CipherMode.CBC;
            // With zero padding, decryption does not strip the fill, so the decrypted text can end
            // with NUL characters up to the 8-byte block boundary.
            tdes.Padding = PaddingMode.Zeros;
            
            // Create encryption object
            ICryptoTransform ct = tdes.CreateEncryptor();
            // Transform the data
            btemp = ct.TransformFinalBlock(btext, 0, btext.Length);

            return ByteArrayToString(btemp);
        }
        /// <summary>
        /// Этот метод считывает ключ и создает строку для проверки
        /// </summary>
        /// <param name="Data"> это строка состоит из тех данных которую считывает программа с ключа</param>
        public static string SimpleTripleDesDecrypt(string Data)
        {
            byte[] bKey = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_24_BYTES");
            byte[] bIV = System.Text.Encoding.ASCII.GetBytes("IV_BYTES");
            // Convert text 
            byte[] btext = StringToByteArray(Data);
            Byte[] btemp = new byte[0];

            TripleDES tdes = TripleDES.Create();
            tdes.IV = bIV;
            tdes.Key = bKey;
            tdes.Mode = CipherMode.CBC;
            tdes.Padding = PaddingMode.Zeros;
            
            ICryptoTransform ct = tdes.CreateDecryptor();
            
            btemp = ct.TransformFinalBlock(btext, 0, btext.Length);


            return System.Text.Encoding.ASCII.GetString(btemp);
        }

        /// <summary>
        /// Этот метод преобразовывает массив byte в строку string
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            // For example, bytes 0x0A,0xFF become "0A-FF", then "0AFF": two uppercase hex digits
            // per byte.
            string hex = BitConverter.ToString(ba); //Это преобразовывает массив в строку в шестнадцатеричном формате
            return hex.Replace("-", ""); //эта строка удаляет дефисы
        }
        /// <summary>
        /// Преобразовывает string в массив byte
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            // Expects an even-length string of hex digit pairs. An odd length makes the last
            // Substring throw, and non-hex characters make Convert.ToByte throw.
            int numberChars = hex.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
    }
}
