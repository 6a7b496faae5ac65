/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so that forms can host it and call it
 * through ordinary .NET members. AxHost creates the COM object and then calls AttachInterfaces,
 * which casts the live object to _DSDPAX and stores it in ocx. Every property and method here
 * forwards straight to ocx, and each one throws InvalidActiveXStateException while ocx is null.
 * CreateSink then connects an AxSDPAXEventMulticaster to the control's _DSDPAXEvents connection
 * point. That sink calls the internal Raise methods, which fire the three public .NET events, and
 * DetachSink disconnects the same cookie when the host releases the control.
 */
namespace AxSDPAXLib
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[ DefaultEvent("StampComplete") ]
[ DesignTimeVisible(true) ]
[ AxHost.ClsidAttribute("{30551d74-0701-4361-916e-7b4847f4b168}") ]
public partial class AxSDPAX : AxHost
{
    /// <summary>
    /// Typed reference to the live control. It is null until AttachInterfaces succeeds, and every
    /// wrapper member checks it first, so a call made before attachment, or after a failed cast,
    /// throws instead of dereferencing null.
    /// </summary>
    private SDPAXLib._DSDPAX ocx = null;

    /// <summary>
    /// Sink object that receives the control's COM events. It is created in CreateSink and held
    /// here for as long as the connection lasts.
    /// </summary>
    private AxSDPAXEventMulticaster eventMulticaster = null;
    /// <summary>
    /// Connection point registration made in CreateSink, which DetachSink later disconnects
    /// through. It stays null if CreateSink failed before the assignment.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    /// <summary>
    /// AxHost creates the COM object from this class ID, which is the same value as the
    /// ClsidAttribute on the class.
    /// </summary>
    public AxSDPAX() : base("30551d74-0701-4361-916e-7b4847f4b168")
    {
        // Registers AboutBox with AxHost so that the host's about-box command reaches the
        // control's own AboutBox method. Like every wrapper, it throws if the control is not yet
        // attached.
        SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// Hidden keeps the designer from writing this property into generated initialization code, so
    /// its value has to be set in code at run time. Every property below uses the same attribute.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(18)]
    public virtual System.String srcUrl {
        // The getter and setter each pass their own ActiveXInvokeKind, so the exception reports
        // whether a read or a write was attempted on a detached control.
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("srcUrl", AxHost.ActiveXInvokeKind.PropertyGet);
            // Each read fetches the value from the control; this wrapper caches nothing.
            return ocx.srcUrl;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("srcUrl", AxHost.ActiveXInvokeKind.PropertySet);
            // The value is passed to the control unchanged; any validation happens inside the
            // control.
            ocx.srcUrl = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    public virtual System.String remoteServer {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("remoteServer", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.remoteServer;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("remoteServer", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.remoteServer = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual System.Int16 remotePort {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("remotePort", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.remotePort;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("remotePort", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.remotePort = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    public virtual System.Int16 timeOut {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("timeOut", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.timeOut;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("timeOut", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.timeOut = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual System.Boolean keepPWD {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("keepPWD", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.keepPWD;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("keepPWD", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.keepPWD = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual System.Boolean multiStamp {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("multiStamp", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.multiStamp;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("multiStamp", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.multiStamp = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual System.Int16 IEOrientation {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IEOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.IEOrientation;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IEOrientation", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.IEOrientation = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual System.Int16 IEPaperSize {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IEPaperSize", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.IEPaperSize;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IEPaperSize", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.IEPaperSize = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    public virtual System.Int16 IERender {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IERender", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.IERender;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IERender", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.IERender = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(9)]
    public virtual System.String upServer {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServer", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.upServer;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServer", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.upServer = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual System.Int16 upServerPort {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServerPort", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.upServerPort;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServerPort", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.upServerPort = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(11)]
    public virtual System.String upServerUrl {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServerUrl", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.upServerUrl;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("upServerUrl", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.upServerUrl = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(12)]
    public virtual System.Int16 Version {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.Version;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.Version = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(13)]
    public virtual System.String stampText3 {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("stampText3", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.stampText3;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("stampText3", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.stampText3 = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(14)]
    public virtual System.String stampText4 {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("stampText4", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.stampText4;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("stampText4", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.stampText4 = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(15)]
    public virtual System.String backServer {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("backServer", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.backServer;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("backServer", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.backServer = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(16)]
    public virtual System.Int16 backPort {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("backPort", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.backPort;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("backPort", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.backPort = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(17)]
    public virtual System.String SerialInfo {
        get {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SerialInfo", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.SerialInfo;
        }
        set {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SerialInfo", AxHost.ActiveXInvokeKind.PropertySet);
            ocx.SerialInfo = value;
        }
    }


    // Event: StampComplete 

    public event EventHandler StampComplete;

    /// <summary>
    /// Called by AxSDPAXEventMulticaster when the control fires the matching COM event. The sender
    /// it receives is this AxSDPAX instance, not the COM object.
    /// </summary>
    internal void RaiseOnStampComplete(object sender, EventArgs e)
    {
        // Invoking a null delegate would throw, so with no subscribers the call does nothing.
        if(StampComplete != null)
            StampComplete(sender, e);
    }

    // Event: StampCancel 

    public event EventHandler StampCancel;

    /// <summary>
    /// Same pattern as RaiseOnStampComplete: sink to Raise method to public event, skipped when
    /// nothing is subscribed.
    /// </summary>
    internal void RaiseOnStampCancel(object sender, EventArgs e)
    {
        if(StampCancel != null)
            StampCancel(sender, e);
    }

    // Event: StampDelete 

    public event EventHandler StampDelete;

    /// <summary>
    /// Same pattern again for the delete notification, with an empty EventArgs from the sink.
    /// </summary>
    internal void RaiseOnStampDelete(object sender, EventArgs e)
    {
        if(StampDelete != null)
            StampDelete(sender, e);
    }


    // Wrapper methods for Invoke

    public virtual System.String SelectFileDlg()
    {
        // Each method wrapper starts with this guard and reports MethodInvoke, so the exception
        // tells a method call apart from a property access.
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SelectFileDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
        // The default assignment below has no effect at run time; the value comes
        // straight from the control.
        System.String retVal_ = default(System.String);
        retVal_ = ocx.SelectFileDlg();
        return retVal_;
    }

    /// <summary>
    /// Returns the control's Boolean result directly. The path is forwarded unchanged, and this
    /// wrapper does not check that the file exists.
    /// </summary>
    public virtual System.Boolean VerifyStampFile(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("VerifyStampFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.VerifyStampFile(inFile);
        return retVal_;
    }

    /// <summary>
    /// Returns Int32 rather than Boolean; what its values mean is defined by the control.
    /// </summary>
    public virtual System.Int32 GetSaveStampFile()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GetSaveStampFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Int32 retVal_ = default(System.Int32);
        retVal_ = ocx.GetSaveStampFile();
        return retVal_;
    }

    /// <summary>
    /// The control's Boolean result is the only success signal here. A failing COM call surfaces as
    /// a COMException instead.
    /// </summary>
    public virtual System.Boolean UploadFile(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("UploadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.UploadFile(inFile);
        return retVal_;
    }

    public virtual System.Boolean SDPPrintTo(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SDPPrintTo", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.SDPPrintTo(inFile);
        return retVal_;
    }

    /// <summary>
    /// Takes no arguments; any dialog or selection happens inside the control, and only its Boolean
    /// result comes back.
    /// </summary>
    public virtual System.Boolean SelectSysPrinter()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SelectSysPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.SelectSysPrinter();
        return retVal_;
    }

    public virtual System.Boolean GetNeedSaveDoc()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GetNeedSaveDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.GetNeedSaveDoc();
        return retVal_;
    }

    /// <summary>
    /// Void wrappers return no success flag. Only the null guard, or a COM exception from the call,
    /// reports a problem.
    /// </summary>
    public virtual void CancelStamp()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("CancelStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.CancelStamp();
    }

    /// <summary>
    /// The Int16 index goes to the control without range checks.
    /// </summary>
    public virtual System.String GetStampSigner(System.Int16 index)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GetStampSigner", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.String retVal_ = default(System.String);
        retVal_ = ocx.GetStampSigner(index);
        return retVal_;
    }

    /// <summary>
    /// Also reached through the delegate registered in the constructor.
    /// </summary>
    public virtual void AboutBox()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.AboutBox();
    }

    public virtual System.Boolean SaveStampFile(System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SaveStampFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.SaveStampFile(outFile);
        return retVal_;
    }

    public virtual System.Boolean ImportDocFile(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("ImportDocFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.ImportDocFile(inFile);
        return retVal_;
    }

    /// <summary>
    /// Both paths and the Int16 stampPos code are forwarded as given, and the Boolean result comes
    /// straight from the control.
    /// </summary>
    public virtual System.Boolean StampFileNoUI(System.String inFile, System.String outFile, System.Int16 stampPos)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("StampFileNoUI", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.StampFileNoUI(inFile, outFile, stampPos);
        return retVal_;
    }

    /// <summary>
    /// The wrapper keeps no open or closed state between StampOpenFJCA and StampCloseFJCA; each
    /// call goes straight to the control.
    /// </summary>
    public virtual System.Boolean StampOpenFJCA()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("StampOpenFJCA", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.StampOpenFJCA();
        return retVal_;
    }

    public virtual void StampCloseFJCA()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("StampCloseFJCA", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.StampCloseFJCA();
    }

    public virtual System.Boolean LoadFormFile()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("LoadFormFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.LoadFormFile();
        return retVal_;
    }

    /// <summary>
    /// Both file paths go to the control unchanged, and the same applies to DecryptLocalFile and
    /// DecryptRemote below.
    /// </summary>
    public virtual System.Boolean EncryptLocalFile(System.String inFile, System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("EncryptLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.EncryptLocalFile(inFile, outFile);
        return retVal_;
    }

    public virtual System.Boolean DecryptLocalFile(System.String inFile, System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("DecryptLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.DecryptLocalFile(inFile, outFile);
        return retVal_;
    }

    public virtual System.Boolean DecryptRemote(System.String remoteSrc, System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("DecryptRemote", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.DecryptRemote(remoteSrc, outFile);
        return retVal_;
    }

    public virtual System.Boolean OpenFJCA()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("OpenFJCA", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.OpenFJCA();
        return retVal_;
    }

    /// <summary>
    /// The srcUrl parameter shadows the srcUrl property inside this method. The argument is passed
    /// straight to the control, and this wrapper does not assign the property.
    /// </summary>
    public virtual System.Boolean LoadFromSrc(System.String srcUrl)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("LoadFromSrc", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.LoadFromSrc(srcUrl);
        return retVal_;
    }

    /// <summary>
    /// Void calls with no arguments; HideStampBut and ShowStampBut only forward to the control.
    /// </summary>
    public virtual void HideStampBut()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("HideStampBut", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.HideStampBut();
    }

    public virtual void ShowStampBut()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("ShowStampBut", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.ShowStampBut();
    }

    public virtual System.Boolean SaveEncStampFile(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SaveEncStampFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.SaveEncStampFile(inFile);
        return retVal_;
    }

    /// <summary>
    /// Same argument shape as StampFileNoUI: two paths and an Int16 position code, all forwarded
    /// unchanged.
    /// </summary>
    public virtual System.Boolean StampEncFileNoUI(System.String inFile, System.String outFile, System.Int16 stampPos)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("StampEncFileNoUI", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.StampEncFileNoUI(inFile, outFile, stampPos);
        return retVal_;
    }

    public virtual System.Boolean HaveStamp()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("HaveStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.HaveStamp();
        return retVal_;
    }

    public virtual System.String ConvertToStream(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("ConvertToStream", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.String retVal_ = default(System.String);
        retVal_ = ocx.ConvertToStream(inFile);
        return retVal_;
    }

    public virtual System.Boolean AddLocalFile(System.String inFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("AddLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.AddLocalFile(inFile);
        return retVal_;
    }

    public virtual System.Boolean AddRemoteFile(System.String remoteSrc)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("AddRemoteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.AddRemoteFile(remoteSrc);
        return retVal_;
    }

    /// <summary>
    /// Returns the control's count as Int32.
    /// </summary>
    public virtual System.Int32 GetPageTotal()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GetPageTotal", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Int32 retVal_ = default(System.Int32);
        retVal_ = ocx.GetPageTotal();
        return retVal_;
    }

    /// <summary>
    /// pageNum is Int32 here but Int16 in StampFileXY. A page number such as 40000 can therefore
    /// reach GotoPageNum but not StampFileXY.
    /// </summary>
    public virtual void GotoPageNum(System.Int32 pageNum)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GotoPageNum", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.GotoPageNum(pageNum);
    }

    public virtual System.Boolean ConvertToFile(System.String inFile, System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("ConvertToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.ConvertToFile(inFile, outFile);
        return retVal_;
    }

    /// <summary>
    /// pageNum, cx and cy are all Int16, which caps each at 32767; the control decides what units
    /// cx and cy use.
    /// </summary>
    public virtual System.Boolean StampFileXY(System.Int16 pageNum, System.Int16 cx, System.Int16 cy)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("StampFileXY", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.StampFileXY(pageNum, cx, cy);
        return retVal_;
    }

    public virtual System.Boolean SaveStampFileDlg(System.String outFile)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("SaveStampFileDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.SaveStampFileDlg(outFile);
        return retVal_;
    }

    /// <summary>
    /// The Int16 index is forwarded unchecked, and ShowButtonIndex below takes the same form.
    /// </summary>
    public virtual void HideButtonIndex(System.Int16 index)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("HideButtonIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.HideButtonIndex(index);
    }

    public virtual void ShowButtonIndex(System.Int16 index)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("ShowButtonIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
        ocx.ShowButtonIndex(index);
    }

    /// <summary>
    /// The srcUrl parameter shadows the property here too, and fileType is a raw Int16 code for the
    /// control.
    /// </summary>
    public virtual System.Boolean LoadSDPFromSrc(System.String srcUrl, System.Int16 fileType)
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("LoadSDPFromSrc", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Boolean retVal_ = default(System.Boolean);
        retVal_ = ocx.LoadSDPFromSrc(srcUrl, fileType);
        return retVal_;
    }

    /// <summary>
    /// Returns Int16, so the result travels as a short integer.
    /// </summary>
    public virtual System.Int16 GetStampNum()
    {
        if (ocx == null)
            throw new AxHost.InvalidActiveXStateException("GetStampNum", AxHost.ActiveXInvokeKind.MethodInvoke);
        System.Int16 retVal_ = default(System.Int16);
        retVal_ = ocx.GetStampNum();
        return retVal_;
    }


    // Create / Attach / Detach methods

    protected override void CreateSink()
    {
        // Builds the sink and registers it with the control's event connection point. AxHost calls
        // this after AttachInterfaces, so ocx is already set if the cast there succeeded.
        try {
            // The multicaster holds this control, so each COM event it receives becomes a call on
            // the matching Raise method.
            eventMulticaster = new AxSDPAXEventMulticaster(this);
            // Any exception here is caught and ignored, including one caused by a null ocx. cookie
            // then stays null, and the control's .NET events do not fire, although property and
            // method calls still work.
            cookie = new AxHost.ConnectionPointCookie(ocx, 
                                      eventMulticaster,
                                      typeof(SDPAXLib._DSDPAXEvents));

        }
        catch (Exception) 
        {
        }
    }

    /// <summary>
    /// Called by AxHost when it releases the control, to undo the connection made in CreateSink.
    /// </summary>
    protected override void DetachSink()
    {
        try
        {
            // If CreateSink failed, cookie is null and this line throws. The catch absorbs that
            // exception, so detaching never propagates an error.
            cookie.Disconnect();
        }
        catch (Exception) 
        {
        }
    }

    /// <summary>
    /// AxHost calls this once the COM object exists. It is the only place where ocx is assigned.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try {
            // The cast fails if the object does not implement _DSDPAX. That exception is caught
            // and ocx stays null, so every later wrapper call throws InvalidActiveXStateException.
            ocx = (SDPAXLib._DSDPAX)this.GetOcx();
        }
        catch (Exception) 
        {
        }
    }

}

}
