#pragma warning disable 1591

namespace ABARCODELib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Runtime.CompilerServices;
    using stdole;


    /// <summary>
    /// The coclass interface: users write new ActiveBC(), and CoClass makes that create
    /// ActiveBCClass.
    /// </summary>
    [ComImport]
    [Guid("C26D9CA7-6747-11D5-AD4B-C01857C10000")]
    [CoClass(typeof(ActiveBCClass))]
    public interface ActiveBC : IActiveBC, _IActiveBCEvents_Event
    {
    }

    /// <summary>
    /// This is the wrapper class for the native control. ComImport means instances come from COM
    /// activation, not from a managed constructor body. ClassInterfaceType.None stops the runtime
    /// from building a class interface, so members are reached only through the listed interfaces.
    /// ComSourceInterfaces names the event source by its namespace-qualified name in a list ended
    /// by two null characters, and it has to keep naming the _IActiveBCEvents declaration below for
    /// event hookup to find it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C26D9CA8-6747-11D5-AD4B-C01857C10000")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ABARCODELib._IActiveBCEvents\0\0")]
    [ComImport]
    public class ActiveBCClass : IActiveBC, ActiveBC, _IActiveBCEvents_Event, _ICustomActiveBC
    {
        /// <summary>
        /// Each member here is extern with InternalCall and MethodCodeType.Runtime, so it has no
        /// managed body, and the runtime forwards the call to the COM object through the interface
        /// that declares it. The DispId values repeat those on IActiveBC, so keep the two lists in
        /// step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern void BeginPrint([In] [MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// x, y, cx and cy are doubles read in the unit chosen by dm. hDC is an int with a default
        /// of 0, so a call that leaves it out passes 0 to the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void DrawBarcodeToSize([In] double x, [In] double y, [In] double cx, [In] double cy, [In] ENDIMENSIONS dm, [In] int hDC = 0);

        /// <summary>
        /// BeginPrint, NewPage, EndPage and EndPrint form a printing group. This wrapper puts no
        /// order on them, so any sequencing rule belongs to the native control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern void NewPage();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern void EndPage();

        /// <summary>
        /// GetPrinterHDC and SetPrinterHDC exchange the printer device context as a plain int
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern int GetPrinterHDC();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void SetPrinterHDC([In] int hDC);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern void EndPrint();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        public virtual extern void CopyToClipboard([In] int cx, [In] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        public virtual extern void ShowProperties();

        /// <summary>
        /// These are C# optional parameters, so leaving out lRes passes 0 and leaving out dm passes
        /// dmPixels. For example, SaveToImageFile(200, 80, name) treats 200 and 80 as pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(39)]
        public virtual extern void SaveToImageFile([In] double cx, [In] double cy, [In] [MarshalAs(UnmanagedType.BStr)] string name, [In] int lRes = 0, [In] ENDIMENSIONS dm = ENDIMENSIONS.dmPixels);

        /// <summary>
        /// FHidden only hides the member from object browsers, and it stays callable through
        /// dispatch id 40 or directly through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetLicenseStr([In] [MarshalAs(UnmanagedType.BStr)] string license);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, which the runtime turns into
        /// the matching .NET value; a BSTR variant, for example, arrives as a string. Check the
        /// runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BinaryWritePicture([In] [MarshalAs(UnmanagedType.BStr)] string pFmt, [In] int cx, [In] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern double GetBarcodeWidth([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dm);

        /// <summary>
        /// The szProperty string picks the value, which comes back as a VARIANT-backed object, so
        /// callers convert it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string szProperty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        public virtual extern void PartialWritePicture([In] [MarshalAs(UnmanagedType.BStr)] string pFileName, [In] int x, [In] int y, [In] int width, [In] int height);

        /// <summary>
        /// All four results are out parameters. The runtime's standard conversion turns the two
        /// BSTRs into strings and the two DATE values into DateTime, so nothing needs setting
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern void GetSDKInfo([MarshalAs(UnmanagedType.BStr)] out string Version, out DateTime buildDate, [MarshalAs(UnmanagedType.BStr)] out string LicenseInfo, out DateTime expDate);

        /// <summary>
        /// As with SetLicenseStr, this is hidden from browsers but still reachable, here under
        /// dispatch id 47.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(47)]
        public virtual extern void SetLicense([In] [MarshalAs(UnmanagedType.BStr)] string license);

        /// <summary>
        /// SpecialName with the let_ prefix marks a by-value property put, and -512 is the standard
        /// dispatch id of the stock Font property. FBindable and FRequestEdit mark the property as
        /// bindable and as asking permission before a change. No getter is declared, so the font
        /// can be set but not read through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        public virtual extern void let_Font([In] [ComAliasName("stdole.IFontDisp")] [MarshalAs(UnmanagedType.Interface)] IFontDisp ppFont);

        /// <summary>
        /// Dispatch id -552 is the standard OLE id for an About box, which lets containers find
        /// this method without knowing its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// From here on, members carry no DispId because they come from _ICustomActiveBC, an
        /// IUnknown-only interface reached through its vtable, not through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshFont();

        /// <summary>
        /// count is passed by ref and filled in by the native call, and it serves as the bound when
        /// asking for names through GetBarcodesNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetBarcodesCount(ref int count);

        /// <summary>
        /// name is a ref BSTR. The string passed in goes to native code, and the value the native
        /// call leaves replaces name when it returns, so read name afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetBarcodesNames(int num, [MarshalAs(UnmanagedType.BStr)] ref string name);

        /// <summary>
        /// Only a single int is marshalled by ref, so a full LOGFONT structure does not cross this
        /// boundary intact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetLogFont(ref int logFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLogFont(ref int logFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Resize();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitSampleBar();

        /// <summary>
        /// Only a raw address crosses the boundary, and the runtime does not marshal what it points
        /// to, so the caller supplies memory of the size and layout the native side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSampleBar(IntPtr sample);

        /// <summary>
        /// Both results are out BSTRs converted to strings, and the method takes no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetLicenseStr([MarshalAs(UnmanagedType.BStr)] out string licenseStr, [MarshalAs(UnmanagedType.BStr)] out string licenseNum);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTempLicense([In] [MarshalAs(UnmanagedType.BStr)] string license);

        /// <summary>
        /// These are extern events. Adding or removing a handler on the wrapper goes through
        /// _IActiveBCEvents_Event, and each handler receives the arguments of the _IActiveBCEvents
        /// method of the same name.
        /// </summary>
        public virtual extern event _IActiveBCEvents_LButtonDownEventHandler LButtonDown;

        public virtual extern event _IActiveBCEvents_LButtonUpEventHandler LButtonUp;

        public virtual extern event _IActiveBCEvents_AfterDrawEventHandler AfterDraw;

        public virtual extern event _IActiveBCEvents_ChangeSizeEventHandler ChangeSize;

        public virtual extern event _IActiveBCEvents_MouseMoveEventHandler MouseMove;

        public virtual extern event _IActiveBCEvents_LButtonDblClkEventHandler LButtonDblClk;

        public virtual extern event _IActiveBCEvents_RButtonDblClkEventHandler RButtonDblClk;

        public virtual extern event _IActiveBCEvents_RButtonDownEventHandler RButtonDown;

        public virtual extern event _IActiveBCEvents_RButtonUpEventHandler RButtonUp;

        public virtual extern event _IActiveBCEvents_ClickEventHandler Click;

        public virtual extern event _IActiveBCEvents_DblClickEventHandler DblClick;
    }

    /// <summary>
    /// Values 0 to 23 run without gaps. Any value stored or passed as one of these enums reaches
    /// native code as its integer, so the numbers, not the names, must stay fixed.
    /// </summary>
    [Guid("DAFF5E60-80E6-11D5-A9A5-000244068F31")]
    public enum BarcodeType
    {
        Interl25 = 0,
        Industr25 = 1,
        Code39 = 2,
        Code39Ext = 3,
        Code11 = 4,
        Codabar = 5,
        MSI = 6,
        Code128 = 7,
        EANAdd2 = 8,
        EANAdd5 = 9,
        EAN8 = 10,
        EAN13 = 11,
        EAN14 = 12,
        UPCA = 13,
        UPCE = 14,
        UCCEAN128 = 15,
        SSCC18 = 16,
        PostNet = 17,
        PlaNet = 18,
        Code93 = 19,
        Code93Ext = 20,
        ITF14 = 21,
        ISBN = 22,
        ISBN13 = 23,
    }

    /// <summary>
    /// C128Auto is 0, so it is the value a zero-initialised field of this type holds.
    /// </summary>
    [Guid("F0CF5AC1-FDFB-4CA1-8126-9AB62A2DF7F6")]
    public enum ENCODE128SET
    {
        C128Auto = 0,
        C128A = 1,
        C128B = 2,
        C128C = 3,
    }

    /// <summary>
    /// This is the unit selector taken by DrawBarcodeToSize, SaveToImageFile and GetBarcodeWidth.
    /// dmPixels is 3, the value SaveToImageFile passes when dm is left out.
    /// </summary>
    [Guid("BBC94BCF-1AA5-4F0D-8BB4-DC4DFD50E3CA")]
    public enum ENDIMENSIONS
    {
        dmMils = 0,
        dmInches = 1,
        dmMM = 2,
        dmPixels = 3,
    }

    /// <summary>
    /// The values are the angles in degrees themselves, not indexes. Casting an int such as 45
    /// yields a value with no named member, because only 0, 90, 180 and 270 are defined.
    /// </summary>
    [Guid("A5BCDD0E-5A29-4D64-BAAC-6B95759FA85E")]
    public enum ENORIENTATION
    {
        g0 = 0,
        g90 = 90,
        g180 = 180,
        g270 = 270,
    }

    /// <summary>
    /// FDual and FDispatchable allow calls either through the vtable or through IDispatch by
    /// DispId. Because this interface is ComImport, the declaration order of its methods fixes
    /// their vtable slots after the IDispatch methods, so inserting or reordering members would
    /// send early-bound calls to the wrong native method.
    /// </summary>
    [Guid("C26D9CA7-6747-11D5-AD4B-C01857C10000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IActiveBC
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        void BeginPrint([In] [MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        void DrawBarcodeToSize([In] double x, [In] double y, [In] double cx, [In] double cy, [In] ENDIMENSIONS dm, [In] int hDC = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        void NewPage();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        void EndPage();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        int GetPrinterHDC();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        void SetPrinterHDC([In] int hDC);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        void EndPrint();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        void CopyToClipboard([In] int cx, [In] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        void ShowProperties();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(39)]
        void SaveToImageFile([In] double cx, [In] double cy, [In] [MarshalAs(UnmanagedType.BStr)] string name, [In] int lRes = 0, [In] ENDIMENSIONS dm = ENDIMENSIONS.dmPixels);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetLicenseStr([In] [MarshalAs(UnmanagedType.BStr)] string license);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BinaryWritePicture([In] [MarshalAs(UnmanagedType.BStr)] string pFmt, [In] int cx, [In] int cy);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        double GetBarcodeWidth([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dm);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string szProperty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        void PartialWritePicture([In] [MarshalAs(UnmanagedType.BStr)] string pFileName, [In] int x, [In] int y, [In] int width, [In] int height);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        void GetSDKInfo([MarshalAs(UnmanagedType.BStr)] out string Version, out DateTime buildDate, [MarshalAs(UnmanagedType.BStr)] out string LicenseInfo, out DateTime expDate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(47)]
        void SetLicense([In] [MarshalAs(UnmanagedType.BStr)] string license);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_Font([In] [ComAliasName("stdole.IFontDisp")] [MarshalAs(UnmanagedType.Interface)] IFontDisp ppFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// BarLeft is 0, so it is the default value of this type.
    /// </summary>
    [Guid("53F8490F-619C-49BA-AD19-13F3F3A17236")]
    public enum TBARALIGN
    {
        BarLeft = 0,
        BarRight = 1,
        BarCenter = 2,
    }

    /// <summary>
    /// Values 0 to 6 are contiguous, and TxtLeft, at 0, is the default of the type.
    /// </summary>
    [Guid("ADBD3520-808D-11D5-AD4B-B08C57C10000")]
    public enum TextStyle
    {
        TxtLeft = 0,
        TxtRight = 1,
        TxtCenter = 2,
        TxtFull = 3,
        TxtEAN1 = 4,
        TxtEAN2 = 5,
        TxtEAN3 = 6,
    }

    /// <summary>
    /// This is a pure dispinterface: the control raises events by calling IDispatch.Invoke with
    /// DispIds 0 to 10, so the ids, not the declaration order, decide which handler runs.
    /// DefaultMember names LButtonDown because it holds DispId 0, the standard default-member id.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("C26D9CA9-6747-11D5-AD4B-C01857C10000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("LButtonDown")]
    public interface _IActiveBCEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        void LButtonDown(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void LButtonUp(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void AfterDraw();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void ChangeSize();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void MouseMove(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void LButtonDblClk(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void RButtonDblClk(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void RButtonDown(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void RButtonUp(int nFlags, int x, int y);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void Click();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void DblClick();
    }

    /// <summary>
    /// The delegates are ComVisible(false), so they stay managed-only. Each signature matches the
    /// dispinterface method of the same event: the mouse and button events carry the ints nFlags, x
    /// and y, and the rest take no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IActiveBCEvents_AfterDrawEventHandler();

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_ChangeSizeEventHandler();

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_LButtonDblClkEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_LButtonDownEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_LButtonUpEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_MouseMoveEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_RButtonDblClkEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_RButtonDownEventHandler(int nFlags, int x, int y);

    [ComVisible(false)]
    public delegate void _IActiveBCEvents_RButtonUpEventHandler(int nFlags, int x, int y);

    /// <summary>
    /// The .NET events of _IActiveBCEvents. On a COM object's first add, the runtime creates the
    /// provider named here, with the object as its connection point container.
    /// </summary>
    [ComEventInterface(typeof(_IActiveBCEvents), typeof(_IActiveBCEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IActiveBCEvents_Event
    {
        /// <summary>
        /// Each event pairs with the _IActiveBCEvents method of the same name and with the delegate
        /// whose name ends in that event name.
        /// </summary>
        event _IActiveBCEvents_LButtonDownEventHandler LButtonDown;

        event _IActiveBCEvents_LButtonUpEventHandler LButtonUp;

        event _IActiveBCEvents_AfterDrawEventHandler AfterDraw;

        event _IActiveBCEvents_ChangeSizeEventHandler ChangeSize;

        event _IActiveBCEvents_MouseMoveEventHandler MouseMove;

        event _IActiveBCEvents_LButtonDblClkEventHandler LButtonDblClk;

        event _IActiveBCEvents_RButtonDblClkEventHandler RButtonDblClk;

        event _IActiveBCEvents_RButtonDownEventHandler RButtonDown;

        event _IActiveBCEvents_RButtonUpEventHandler RButtonUp;

        event _IActiveBCEvents_ClickEventHandler Click;

        event _IActiveBCEvents_DblClickEventHandler DblClick;
    }

    /// <summary>
    /// This interface is IUnknown-only and hidden, so it has no dispatch ids and can be called only
    /// early-bound through its vtable. Its member order sets the slots that follow the three
    /// IUnknown methods, and ActiveBCClass repeats the same members in the same order.
    /// </summary>
    [Guid("2A804CED-8698-11D5-A9A5-000244068F31")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComConversionLoss]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ICustomActiveBC
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RefreshFont();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetBarcodesCount(ref int count);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetBarcodesNames(int num, [MarshalAs(UnmanagedType.BStr)] ref string name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetLogFont(ref int logFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetLogFont(ref int logFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Resize();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitSampleBar();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSampleBar(IntPtr sample);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetLicenseStr([MarshalAs(UnmanagedType.BStr)] out string licenseStr, [MarshalAs(UnmanagedType.BStr)] out string licenseNum);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetTempLicense([In] [MarshalAs(UnmanagedType.BStr)] string license);
    }
}
#pragma warning restore 1591
