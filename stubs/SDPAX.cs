// Stand-in for the seal ActiveX control, a document viewer that is not rebuilt here. The document is
// a file's UTF-8 text and its seals are its <Stamp>...</Stamp> elements; the viewer, printer,
// encrypter and server methods throw NotSupportedException.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace SDPAXLib
{
    public class SDPAX : _DSDPAX
    {
        static readonly Regex Stamp = new Regex("<Stamp>(.*?)</Stamp>", RegexOptions.Singleline);
        string doc;
        // The loaded document's seals, found once when it is loaded; none before that.
        MatchCollection stamps = Stamp.Matches("");

        public bool ImportDocFile(string inFile)
        {
            try
            {
                doc = File.ReadAllText(inFile);
                stamps = Stamp.Matches(doc);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public short GetStampNum()
        {
            return (short)stamps.Count;
        }

        public string GetStampSigner(short index)
        {
            return stamps[index - 1].Groups[1].Value;
        }

        public bool HaveStamp()
        {
            return GetStampNum() > 0;
        }

        public bool SaveStampFile(string outFile)
        {
            if (doc == null)
            {
                return false;
            }
            File.WriteAllText(outFile, doc);
            return true;
        }

        public string srcUrl { get; set; }
        public string remoteServer { get; set; }
        public short remotePort { get; set; }
        public short timeOut { get; set; }
        public bool keepPWD { get; set; }
        public bool multiStamp { get; set; }
        public short IEOrientation { get; set; }
        public short IEPaperSize { get; set; }
        public short IERender { get; set; }
        public string upServer { get; set; }
        public short upServerPort { get; set; }
        public string upServerUrl { get; set; }
        public short Version { get; set; }
        public string stampText3 { get; set; }
        public string stampText4 { get; set; }
        public string backServer { get; set; }
        public short backPort { get; set; }
        public string SerialInfo { get; set; }

        public string SelectFileDlg() { throw new NotSupportedException("SelectFileDlg"); }
        public bool VerifyStampFile(string inFile) { throw new NotSupportedException("VerifyStampFile"); }
        public int GetSaveStampFile() { throw new NotSupportedException("GetSaveStampFile"); }
        public bool UploadFile(string inFile) { throw new NotSupportedException("UploadFile"); }
        public bool SDPPrintTo(string inFile) { throw new NotSupportedException("SDPPrintTo"); }
        public bool SelectSysPrinter() { throw new NotSupportedException("SelectSysPrinter"); }
        public bool GetNeedSaveDoc() { throw new NotSupportedException("GetNeedSaveDoc"); }
        public void CancelStamp() { throw new NotSupportedException("CancelStamp"); }
        public void AboutBox() { throw new NotSupportedException("AboutBox"); }
        public bool StampFileNoUI(string inFile, string outFile, short stampPos) { throw new NotSupportedException("StampFileNoUI"); }
        public bool StampOpenFJCA() { throw new NotSupportedException("StampOpenFJCA"); }
        public void StampCloseFJCA() { throw new NotSupportedException("StampCloseFJCA"); }
        public bool LoadFormFile() { throw new NotSupportedException("LoadFormFile"); }
        public bool EncryptLocalFile(string inFile, string outFile) { throw new NotSupportedException("EncryptLocalFile"); }
        public bool DecryptLocalFile(string inFile, string outFile) { throw new NotSupportedException("DecryptLocalFile"); }
        public bool DecryptRemote(string remoteSrc, string outFile) { throw new NotSupportedException("DecryptRemote"); }
        public bool OpenFJCA() { throw new NotSupportedException("OpenFJCA"); }
        public bool LoadFromSrc(string srcUrl) { throw new NotSupportedException("LoadFromSrc"); }
        public void HideStampBut() { throw new NotSupportedException("HideStampBut"); }
        public void ShowStampBut() { throw new NotSupportedException("ShowStampBut"); }
        public bool SaveEncStampFile(string inFile) { throw new NotSupportedException("SaveEncStampFile"); }
        public bool StampEncFileNoUI(string inFile, string outFile, short stampPos) { throw new NotSupportedException("StampEncFileNoUI"); }
        public string ConvertToStream(string inFile) { throw new NotSupportedException("ConvertToStream"); }
        public bool AddLocalFile(string inFile) { throw new NotSupportedException("AddLocalFile"); }
        public bool AddRemoteFile(string remoteSrc) { throw new NotSupportedException("AddRemoteFile"); }
        public int GetPageTotal() { throw new NotSupportedException("GetPageTotal"); }
        public void GotoPageNum(int pageNum) { throw new NotSupportedException("GotoPageNum"); }
        public bool ConvertToFile(string inFile, string outFile) { throw new NotSupportedException("ConvertToFile"); }
        public bool StampFileXY(short pageNum, short cx, short cy) { throw new NotSupportedException("StampFileXY"); }
        public bool SaveStampFileDlg(string outFile) { throw new NotSupportedException("SaveStampFileDlg"); }
        public void HideButtonIndex(short index) { throw new NotSupportedException("HideButtonIndex"); }
        public void ShowButtonIndex(short index) { throw new NotSupportedException("ShowButtonIndex"); }
        public bool LoadSDPFromSrc(string srcUrl, short fileType) { throw new NotSupportedException("LoadSDPFromSrc"); }
    }
}
