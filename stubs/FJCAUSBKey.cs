// Stand-in for the USB key and its ActiveX control, a device that is not rebuilt here: opening the key
// makes an RSA key pair held in memory, which reads the certificate and signs as the key would.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace FJCAUSBKeyLib
{
    public class FJCAUSBKey : Control
    {
        RSACryptoServiceProvider rsa;
        bool open;
        string certData = "";
        string certName = "";
        string certSerial = "";
        string signData = "";

        public bool OpenFJCAUSBKey()
        {
            if (rsa == null)
            {
                rsa = new RSACryptoServiceProvider(2048);
            }
            open = true;
            return true;
        }

        public bool ReadCertFromKey()
        {
            if (!open)
            {
                return false;
            }
            certData = Convert.ToBase64String(rsa.ExportCspBlob(false));
            return true;
        }

        public string GetCertData()
        {
            return certData;
        }

        public bool ReadCertNameFromKey()
        {
            if (!open)
            {
                return false;
            }
            certName = Environment.UserName;
            using (SHA1 sha = SHA1.Create())
            {
                certSerial = BitConverter.ToString(sha.ComputeHash(rsa.ExportCspBlob(false)), 0, 8).Replace("-", "");
            }
            return true;
        }

        public string GetCertName()
        {
            return certName;
        }

        public string GetCertSerial()
        {
            return certSerial;
        }

        public bool SignDataWithKey(string data)
        {
            if (!open)
            {
                return false;
            }
            signData = Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            return true;
        }

        public string GetSignData()
        {
            return signData;
        }

        public void CloseUSBKey()
        {
            open = false;
        }
    }
}
