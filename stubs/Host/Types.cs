// Stands in for the headers of Windows, COM, the C runtime, MFC, ATL and the maker's DLLs: the types that the
// program's imports name. Opaque ones are empty blocks of the size the program's byte offsets need (8-byte pointers).
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HWND__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HMENU__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HKEY__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HICON__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HBITMAP__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HFONT__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HDC__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct HBRUSH__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct _IMAGELIST { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct tagRECT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct tagPOINT { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct tagSIZE { }
[StructLayout(LayoutKind.Sequential, Size = 48)] public struct tagMSG { }
[StructLayout(LayoutKind.Sequential, Size = 80)] public struct tagCREATESTRUCTA { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct tagVARIANT { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _GUID { }
[StructLayout(LayoutKind.Sequential, Size = 72)] public struct tagWNDCLASSA { }
[StructLayout(LayoutKind.Sequential, Size = 44)] public struct tagWINDOWPLACEMENT { }
[StructLayout(LayoutKind.Sequential, Size = 60)] public struct tagLOGFONTA { }
[StructLayout(LayoutKind.Sequential, Size = 148)] public struct _OSVERSIONINFOA { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct EHExceptionRecord { }
[StructLayout(LayoutKind.Sequential, Size = 28)] public struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct __std_exception_data { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct type_info { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IUnknown { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IDispatch { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ITypeInfo { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IInternetSession { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IEnumString { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IInternetSecurityMgrSite { }
[StructLayout(LayoutKind.Sequential, Size = 4)] public struct PROGID { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct ExcelFactory { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct IHtmlGeneratorManager { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct CObject { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct CNoTrackObject { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct CCmdTarget { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CWnd { }
[StructLayout(LayoutKind.Sequential, Size = 136)] public struct CView { }
[StructLayout(LayoutKind.Sequential, Size = 200)] public struct CScrollView { }
[StructLayout(LayoutKind.Sequential, Size = 256)] public struct CFormView { }
[StructLayout(LayoutKind.Sequential, Size = 344)] public struct CHtmlView { }
[StructLayout(LayoutKind.Sequential, Size = 256)] public struct CFrameWnd { }
[StructLayout(LayoutKind.Sequential, Size = 160)] public struct CControlBar { }
[StructLayout(LayoutKind.Sequential, Size = 160)] public struct CDialogBar { }
[StructLayout(LayoutKind.Sequential, Size = 200)] public struct CToolBar { }
[StructLayout(LayoutKind.Sequential, Size = 200)] public struct CStatusBar { }
[StructLayout(LayoutKind.Sequential, Size = 200)] public struct CReBar { }
[StructLayout(LayoutKind.Sequential, Size = 160)] public struct CDialog { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CButton { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CComboBox { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CToolBarCtrl { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct CWinThread { }
[StructLayout(LayoutKind.Sequential, Size = 232)] public struct CWinApp { }
[StructLayout(LayoutKind.Sequential, Size = 128)] public struct CDocTemplate { }
[StructLayout(LayoutKind.Sequential, Size = 136)] public struct CSingleDocTemplate { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CMenu { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CImageList { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CGdiObject { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CBitmap { }
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct CDC { }
[StructLayout(LayoutKind.Sequential, Size = 40)] public struct CClientDC { }
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct CFile { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct CArchive { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct CException { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct CFileFind { }
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct CStringArray { }
[StructLayout(LayoutKind.Sequential, Size = 32)] public struct CByteArray { }
[StructLayout(LayoutKind.Sequential, Size = 48)] public struct CRuntimeClass { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct CCommandLineInfo { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct CDataExchange { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 40)] public struct CCreateContext { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct CPoint { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct COleVariant { }
[StructLayout(LayoutKind.Sequential, Size = 256)] public struct COleControlSite { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct COleControlContainer { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct COccManager { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct COleObjectFactory { }
[StructLayout(LayoutKind.Sequential, Size = 80)] public struct COleTemplateServer { }
[StructLayout(LayoutKind.Sequential, Size = 256)] public struct AFX_MODULE_STATE { }
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct AFX_MAINTAIN_STATE2 { }

[StructLayout(LayoutKind.Sequential, Size = 80)]
public struct CDocument
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct CDocumentAdapter { }
}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CSimpleStringT { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CStringT { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct IAtlStringMgr { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct CAtlComModule { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CComBSTR { }
}

public enum OLECMDID
{
    /// <summary>
    /// Only three command IDs appear here, unlike the Windows header, which defines many more;
    /// these three keep the header's values.
    /// </summary>
    OLECMDID_PRINT = 6,
    OLECMDID_PRINTPREVIEW = 7,
    OLECMDID_PAGESETUP = 8,
}

public enum OLECMDEXECOPT
{
    OLECMDEXECOPT_DODEFAULT = 0,
    OLECMDEXECOPT_PROMPTUSER = 1,
    OLECMDEXECOPT_DONTPROMPTUSER = 2,
}

// How a message map entry's handler is called (the handler's signature).
public enum AfxSig : uint
{
    /// <summary>
    /// Real MFC defines many more signatures, and its AfxSig_vv and the others do not have the
    /// values 1 to 4. Only AfxSig_end = 0 matches.
    /// </summary>
    AfxSig_end = 0,
    AfxSig_vv,  // void (this)
    AfxSig_vW,  // void (this, CWnd* other window): WM_SETFOCUS
    AfxSig_vii, // void (this, int x, int y): WM_MOVE
    AfxSig_iv,  // int (this)
}

public unsafe struct AFX_MSGMAP_ENTRY
{
    public uint nMessage;
    public uint nCode;
    public uint nID;
    public uint nLastID;
    /// <summary>
    /// This is a 4-byte enum, while real MFC declares nSig as UINT_PTR. The following pointer still
    /// aligns to offset 24, so the entry is 32 bytes either way.
    /// </summary>
    public AfxSig nSig;
    public void* pfn;
}

public unsafe struct AFX_MSGMAP
{
    public delegate*<AFX_MSGMAP*> pfnGetBaseMap;
    public AFX_MSGMAP_ENTRY* lpEntries;
}
