// Stand-in for the seal ActiveX control's interop interfaces, which are made from its type library on Windows.
namespace SDPAXLib
{
    public interface _DSDPAX
    {
        string srcUrl { get; set; }
        string remoteServer { get; set; }
        short remotePort { get; set; }
        short timeOut { get; set; }
        bool keepPWD { get; set; }
        bool multiStamp { get; set; }
        short IEOrientation { get; set; }
        short IEPaperSize { get; set; }
        short IERender { get; set; }
        string upServer { get; set; }
        short upServerPort { get; set; }
        string upServerUrl { get; set; }
        short Version { get; set; }
        string stampText3 { get; set; }
        string stampText4 { get; set; }
        string backServer { get; set; }
        short backPort { get; set; }
        string SerialInfo { get; set; }
        string SelectFileDlg();
        bool VerifyStampFile(string inFile);
        int GetSaveStampFile();
        bool UploadFile(string inFile);
        bool SDPPrintTo(string inFile);
        bool SelectSysPrinter();
        bool GetNeedSaveDoc();
        void CancelStamp();
        string GetStampSigner(short index);
        void AboutBox();
        bool SaveStampFile(string outFile);
        bool ImportDocFile(string inFile);
        bool StampFileNoUI(string inFile, string outFile, short stampPos);
        bool StampOpenFJCA();
        void StampCloseFJCA();
        bool LoadFormFile();
        bool EncryptLocalFile(string inFile, string outFile);
        bool DecryptLocalFile(string inFile, string outFile);
        bool DecryptRemote(string remoteSrc, string outFile);
        bool OpenFJCA();
        bool LoadFromSrc(string srcUrl);
        void HideStampBut();
        void ShowStampBut();
        bool SaveEncStampFile(string inFile);
        bool StampEncFileNoUI(string inFile, string outFile, short stampPos);
        bool HaveStamp();
        string ConvertToStream(string inFile);
        bool AddLocalFile(string inFile);
        bool AddRemoteFile(string remoteSrc);
        int GetPageTotal();
        void GotoPageNum(int pageNum);
        bool ConvertToFile(string inFile, string outFile);
        bool StampFileXY(short pageNum, short cx, short cy);
        bool SaveStampFileDlg(string outFile);
        void HideButtonIndex(short index);
        void ShowButtonIndex(short index);
        bool LoadSDPFromSrc(string srcUrl, short fileType);
        short GetStampNum();
    }

    public interface _DSDPAXEvents
    {
        void StampComplete();
        void StampCancel();
        void StampDelete();
    }
}
