// Stand-in for the registered barcode ActiveX control, and for the runtime's joining of its events
// to _IActiveBCEvents_EventProvider, for machines without COM. It renders no barcode, prints,
// copies and licenses nothing: it keeps the sinks advised on its connection point and calls them
// as the control would raise its events.
namespace ABARCODELib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using stdole;

    public sealed class ActiveBCControl : ActiveBC, _ICustomActiveBC, IDisposable, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _IActiveBCEvents> sinks = new Dictionary<int, _IActiveBCEvents>();

        private int lastCookie;

        private _IActiveBCEvents_Event provider;

        /// <summary>
        /// As the runtime does for a COM object: the first add or remove creates the provider that
        /// _IActiveBCEvents_Event names, with this control as its connection point container.
        /// </summary>
        private _IActiveBCEvents_Event Events
        {
            get
            {
                if (this.provider == null)
                {
                    Type type = typeof(_IActiveBCEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                    this.provider = (_IActiveBCEvents_Event)Activator.CreateInstance(type, this);
                }
                return this.provider;
            }
        }

        public event _IActiveBCEvents_LButtonDownEventHandler LButtonDown { add { this.Events.LButtonDown += value; } remove { this.Events.LButtonDown -= value; } }

        public event _IActiveBCEvents_LButtonUpEventHandler LButtonUp { add { this.Events.LButtonUp += value; } remove { this.Events.LButtonUp -= value; } }

        public event _IActiveBCEvents_AfterDrawEventHandler AfterDraw { add { this.Events.AfterDraw += value; } remove { this.Events.AfterDraw -= value; } }

        public event _IActiveBCEvents_ChangeSizeEventHandler ChangeSize { add { this.Events.ChangeSize += value; } remove { this.Events.ChangeSize -= value; } }

        public event _IActiveBCEvents_MouseMoveEventHandler MouseMove { add { this.Events.MouseMove += value; } remove { this.Events.MouseMove -= value; } }

        public event _IActiveBCEvents_LButtonDblClkEventHandler LButtonDblClk { add { this.Events.LButtonDblClk += value; } remove { this.Events.LButtonDblClk -= value; } }

        public event _IActiveBCEvents_RButtonDblClkEventHandler RButtonDblClk { add { this.Events.RButtonDblClk += value; } remove { this.Events.RButtonDblClk -= value; } }

        public event _IActiveBCEvents_RButtonDownEventHandler RButtonDown { add { this.Events.RButtonDown += value; } remove { this.Events.RButtonDown -= value; } }

        public event _IActiveBCEvents_RButtonUpEventHandler RButtonUp { add { this.Events.RButtonUp += value; } remove { this.Events.RButtonUp -= value; } }

        public event _IActiveBCEvents_ClickEventHandler Click { add { this.Events.Click += value; } remove { this.Events.Click -= value; } }

        public event _IActiveBCEvents_DblClickEventHandler DblClick { add { this.Events.DblClick += value; } remove { this.Events.DblClick -= value; } }

        /// <summary>
        /// Stands in for the user's mouse input: raises the event of that name (LButtonDown,
        /// MouseMove, Click, ...) on every advised sink.
        /// </summary>
        public void UserInput(string eventName, int nFlags = 0, int x = 0, int y = 0)
        {
            Action<_IActiveBCEvents> raise = eventName switch
            {
                "LButtonDown" => sink => sink.LButtonDown(nFlags, x, y),
                "LButtonUp" => sink => sink.LButtonUp(nFlags, x, y),
                "MouseMove" => sink => sink.MouseMove(nFlags, x, y),
                "LButtonDblClk" => sink => sink.LButtonDblClk(nFlags, x, y),
                "RButtonDblClk" => sink => sink.RButtonDblClk(nFlags, x, y),
                "RButtonDown" => sink => sink.RButtonDown(nFlags, x, y),
                "RButtonUp" => sink => sink.RButtonUp(nFlags, x, y),
                "Click" => sink => sink.Click(),
                "DblClick" => sink => sink.DblClick(),
                _ => throw new ArgumentException("not a mouse or click event: " + eventName, nameof(eventName)),
            };
            this.Raise(raise);
        }

        private void Raise(Action<_IActiveBCEvents> raise)
        {
            foreach (_IActiveBCEvents sink in this.sinks.Values.ToArray())
            {
                raise(sink);
            }
        }

        /// <summary>
        /// Stands in for the runtime's final release of the COM object.
        /// </summary>
        public void Dispose()
        {
            (this.provider as IDisposable)?.Dispose();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IActiveBCEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION
                throw new COMException("no connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            // IConnectionPoint.Advise returns CONNECT_E_CANNOTCONNECT for a sink that lacks the
            // outgoing interface; this stub casts instead and throws InvalidCastException.
            this.sinks.Add(pdwCookie, (_IActiveBCEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // Under the IConnectionPoint contract, Unadvise with an unknown cookie fails with
            // CONNECT_E_NOCONNECTION; this stub ignores it, so a stray or repeated cookie passes
            // silently.
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>
        /// On a COM connection point, GetConnectionInterface yields the IID of the outgoing
        /// interface, and GetConnectionPointContainer yields the container; in this stub both throw
        /// NotImplementedException.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        public void DrawBarcodeToSize(double x, double y, double cx, double cy, ENDIMENSIONS dm, int hDC = 0)
        {
            this.Raise(sink => sink.AfterDraw());
        }

        public void Resize()
        {
            this.Raise(sink => sink.ChangeSize());
        }

        public void GetBarcodesCount(ref int count)
        {
            count = Enum.GetNames<BarcodeType>().Length;
        }

        public void GetBarcodesNames(int num, ref string name)
        {
            name = Enum.GetNames<BarcodeType>()[num];
        }

        public void GetLicenseStr(out string licenseStr, out string licenseNum)
        {
            licenseStr = "unlicensed";
            licenseNum = "";
        }

        public void GetSDKInfo(out string Version, out DateTime buildDate, out string LicenseInfo, out DateTime expDate)
        {
            Version = "stand-in";
            buildDate = DateTime.MinValue;
            LicenseInfo = "unlicensed";
            expDate = DateTime.MinValue;
        }

        public void SetLicenseStr(string license) { }

        public void SetLicense(string license) { }

        public void SetTempLicense(string license) { }

        public void BeginPrint(string name) { }

        public void NewPage() { }

        public void EndPage() { }

        public int GetPrinterHDC() => 0;

        public void SetPrinterHDC(int hDC) { }

        public void EndPrint() { }

        public void CopyToClipboard(int cx, int cy) { }

        public void ShowProperties() { }

        public void SaveToImageFile(double cx, double cy, string name, int lRes = 0, ENDIMENSIONS dm = ENDIMENSIONS.dmPixels) { }

        public object BinaryWritePicture(string pFmt, int cx, int cy) => null;

        public double GetBarcodeWidth(double lModule, int xRes, int yRes, ENDIMENSIONS dm) => 0;

        public object GetProperty(string szProperty) => null;

        public void PartialWritePicture(string pFileName, int x, int y, int width, int height) { }

        public void let_Font(IFontDisp ppFont) { }

        public void AboutBox() { }

        public void RefreshFont() { }

        public void GetLogFont(ref int logFont) { }

        public void SetLogFont(ref int logFont) { }

        public void InitSampleBar() { }

        public void GetSampleBar(IntPtr sample) { }
    }
}
