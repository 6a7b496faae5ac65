/*
 * Adapts an external stamping control to the ICAInterface plugin contract through two paths. The
 * document path uses FrmFJCA: Init must run first, because Panel, LoadDoc, GetSealCount, Save and
 * the signature queries all go through the form it creates. The local-signing path uses FrmFJCALO:
 * LO_Init must run before LO_Sign. LO_Sign stores the certificate data, name and serial in fields
 * that LO_GetCertData and LO_GetSignInfo return later, so those return empty strings until a
 * signing attempt has reached those steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using ICA;

namespace FJCA
{
    public class CA : ICA.ICAInterface
    {
        public string Id
        {
            get { return "FJCA"; }
        }
        public string Name
        {
            get { return "福建CA签章"; }
        }
        public string Version
        {
            get { return "20190115"; }
        }
        /// <summary>
        /// Reads the embedded "ca.bmp" resource, whose name is prefixed with the declaring type's
        /// namespace, so it resolves to "FJCA.ca.bmp", and builds a new Image on every get.
        /// </summary>
        public Image Icon
        {
            get
            {
                Image img = null;
                System.Type type = MethodBase.GetCurrentMethod().DeclaringType;
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("{0}.{1}", type.Namespace, "ca.bmp")))
                {
                    img = Image.FromStream(stream);
                }

                return img;
            }
        }
        public string Extension
        {
            get { return ".sdp"; }
        }
        FrmFJCA frm;
        FrmFJCALO frmlo;
        /// <summary>
        /// Creates the form only once, but reapplies the server address, port and password-keeping
        /// flag on every call.
        /// </summary>
        public void Init()
        {
            if (frm == null)
            {
                frm = new FrmFJCA();
            }
            frm.fjca.remotePort = 7040;
            frm.fjca.remoteServer = "203.0.113.172";
            frm.fjca.keepPWD = true;
        }
        public Panel Panel
        {
            get { return frm.panel; }
        }
        public bool LoadDoc(string filePath)
        {
            return frm.fjca.ImportDocFile(filePath);
        }
        public int GetSealCount()
        {
            return frm.fjca.GetStampNum();
        }
        public bool Save(string nFilePath)
        {
            return frm.fjca.SaveStampFile(nFilePath);
        }
        public Dictionary<string, string> GetSignInfo(int index)
        {
            // The control numbers stamps from 1, so index 0 asks for stamp 1.
            string info = frm.fjca.GetStampSigner((short)(index + 1));
            info = info.Replace("\n", "");
            // Each offset is the length of its opening tag, so pos lands just after that tag. For
            // example, with "<Serial>AB</Serial>", pos is 8, the closing tag is at 10, and the
            // length 10 - 8 = 2 gives "AB". This relies on every tag being present in the signer
            // text.
            int pos = info.IndexOf("<Serial>") + 8;
            string serial = info.Substring(pos, info.IndexOf("</Serial>") - pos);
            pos = info.IndexOf("<StampSinger>") + 13;
            string signer = info.Substring(pos, info.IndexOf("</StampSinger>") - pos);
            pos = info.IndexOf("<SingerSFZ>") + 11;
            string idcard = info.Substring(pos, info.IndexOf("</SingerSFZ>") - pos);
            pos = info.IndexOf("<StampZT>") + 9;
            string zt = info.Substring(pos, info.IndexOf("</StampZT>") - pos);
            pos = info.IndexOf("<StampSJ>") + 9;
            string stime = info.Substring(pos, info.IndexOf("</StampSJ>") - pos);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("serial", serial);
            dict.Add("stampSinger", signer);
            dict.Add("singerSFZ", idcard);
            dict.Add("stampZT", zt);
            dict.Add("stampSJ", stime);
            return dict;
        }
        public string GetSignList()
        {
            short count = frm.fjca.GetStampNum();
            Dictionary<string, string> dict = null;
            // Builds the JSON array by concatenation, using the same five keys as GetSignInfo and
            // inserting the values as they are. A comma follows every element except the last, so
            // a count of zero yields "[]".
            string json = "[";
            for (short i = 0; i < count; i++)
            {
                dict = GetSignInfo(i);
                json += "{\"serial\":\"" + dict["serial"] + "\",\"stampSinger\":\"" + dict["stampSinger"] + "\",\"singerSFZ\":\"" + dict["singerSFZ"] + "\",\"stampZT\":\"" + dict["stampZT"] + "\",\"stampSJ\":\"" + dict["stampSJ"] + "\"}";
                if (i != count - 1)
                {
                    json += ",";
                }
            }
            json += "]";
            return json;
        }
        /// <summary>
        /// Filled in by LO_Sign and read back by LO_GetCertData and LO_GetSignInfo.
        /// </summary>
        string CertData = "";
        string CertName = "";
        string CertSerial = "";
        string CertId = "";
        public bool SupportLO { get { return true; } }
        /// <summary>
        /// Creates the local-signing form once; LO_Sign uses its control, so this call must come
        /// first.
        /// </summary>
        public void LO_Init()
        {
            if (frmlo == null)
            {
                frmlo = new FrmFJCALO();
            }
        }
        /// <summary>
        /// Opens the key, reads the certificate, reads its name and serial, then signs the data.
        /// Every failure after the open closes the key before throwing. The fields are set as each
        /// step succeeds, so if signing fails, CertData, CertName and CertSerial still hold the
        /// values from this attempt.
        /// </summary>
        public string LO_Sign(string data)
        {
            var usbKey = frmlo.fjca;
            if (!usbKey.OpenFJCAUSBKey())
            {
                throw new Exception("打开证书失败");
            }
            if (!usbKey.ReadCertFromKey())
            {
                usbKey.CloseUSBKey();
                throw new Exception("读取签名证书失败");
            }
            CertData = usbKey.GetCertData();
            if (!usbKey.ReadCertNameFromKey())
            {
                usbKey.CloseUSBKey();
                throw new Exception("读取签名证书名字和序列号失败");
            }
            CertName = usbKey.GetCertName();
            CertSerial = usbKey.GetCertSerial();
            if (!usbKey.SignDataWithKey(data))
            {
                usbKey.CloseUSBKey();
                throw new Exception("对数据签名失败");
            }
            string signature = usbKey.GetSignData();
            usbKey.CloseUSBKey();

            return signature;
        }
        public string LO_GetCertData()
        {
            return CertData;
        }
        /// <summary>
        /// Returns only the two values the key supplies, under the same key names GetSignInfo uses.
        /// </summary>
        public Dictionary<string, string> LO_GetSignInfo()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("stampSinger", CertName);
            dict.Add("serial", CertSerial);
            return dict;
        }
        private bool HasDalneDorDoro(string DisplayVersion)
        {
            Microsoft.Win32.RegistryKey machine = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey soft = machine.OpenSubKey("SOFTWARE\\WOW6432Node\\DalneDor\\Doro", false);
            if (soft == null)
            {
                soft = machine.OpenSubKey("SOFTWARE\\DalneDor\\Doro", false);
            }
            if (soft != null)
            {
                if (DisplayVersion == (soft.GetValue("Version") ?? "*").ToString())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
