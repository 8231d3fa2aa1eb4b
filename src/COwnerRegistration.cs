using System;
using System.Security.Cryptography;
using System.Text;

namespace TestMatik
{
    /// <summary>
    /// Checks a registration key. A key is the base64 RSA signature (SHA-256, PKCS#1 v1.5) of
    /// the UTF-8 text LisansNo + "|" + SeriNo, made with the publisher's private key; the program
    /// holds only the public key below, so it can check a key but never make one.
    /// </summary>
    public class COwnerRegistration
    {
        private const string PublicKey = "<RSAKeyValue><Modulus>zez7uIIqObj4lmQmGUIn9+IZC0sBtOM8tZ4EF3S9B5Ry3yGphOc2o4CczkFZe6aB4Fz6HYeAUwTtvj4Pqoijjf7+DqStu9GOzfloV8JJRFr4CSfEusu80DRSqv8QOnJcQRsnvxsUB+rBYkKswHn3EBSX4WDkAtDy0VwWPiXa3cAcTUFh6tpxw7tGYPt+DG/k/8sAWtdu6bEqshbaSe4W0ViPE3d+yr8eGZiGkQnnNVZcSWUYKk599LLm+98FJl2qPl0P5Xv6/0f2OMBjq3Q34XA9AbkykmmI2FC5yhJq/v/wJYJPsN81XPXqdUF6UbjiKnEL/rduu0I963yzV0Gx2Q==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public bool IsKeyOK(string key, string licenceNo, string serial)
        {
            try
            {
                if (string.IsNullOrEmpty(key)) return false;
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(PublicKey);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(licenceNo + "|" + serial), "SHA256", Convert.FromBase64String(key));
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
