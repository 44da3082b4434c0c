/*
 * Declares COM interop contracts through which managed code drives an external session, connector
 * and site component by dispatch id, with no managed logic of its own. The connector, site and
 * site-list components each come as three linked types. The first is a default interface whose
 * name starts with an underscore. The second is a coclass interface with the same GUID whose
 * CoClass attribute lets C# write new clsSite() to create the matching ...Class object. The third
 * is a class whose extern members forward every call to that COM object. clsCitSession values
 * returned by the session interface flow into SiteSetup and GetSitePresLoggedIn.
 */
namespace ZalleLia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Dispatch interface for clsCitSessions
    /// </summary>
    [ComImport()]
    [Guid("68bf2774-6ccc-459f-a66b-9ac5c98e8cba")]
    [TypeLibType(((short)(16)))]
    public interface clsCitSessions___v3
    {
        
        /// <summary>
        /// A COM property's getter and setter share one dispatch id, and the server tells a read
        /// from a write by the kind of invoke, so changing this number breaks both accessors at
        /// once.
        /// </summary>
        [DispId(1745027078)]
        bool SilentLogin
        {
            // InternalCall with no body means the runtime supplies the call, routing it through
            // the COM wrapper to the object's IDispatch entry for this id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            set;
        }

        [DispId(1745027077)]
        bool AlwaysAuthenticate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The parameter array crosses as a SAFEARRAY of VARIANTs in both directions; because it is
        /// passed by ref, the caller's variable may point to a different array after the call, so
        /// read results from the variable rather than from an earlier copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession OpenSession([In()] [Out()] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref object[] varParameters);

        /// <summary>
        /// The session goes in only; the managed wrapper for it is not released by this call and
        /// stays usable or releasable by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        void CloseSession([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession oSession);

        /// <summary>
        /// CloseAll also takes a single session object; the signature gives no collection, so any
        /// wider effect happens inside the COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void CloseAll([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession oSession);

        /// <summary>
        /// Both flags are optional with defaults false and true, so Init() with no arguments sends
        /// those values; being in/out, the server may write new values back into variables the
        /// caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void Init([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool blnSilent, [In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool blnAlwaysAuthenticate);

        /// <summary>
        /// A bool with no MarshalAs crosses a COM interface as VARIANT_BOOL, and lngClientType as a
        /// 32-bit int; all six arguments are in-only, so nothing comes back except the returned
        /// session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession GetSessionByLoginInfo([In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword, [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, [In()] bool blnManageSession, [In()] int lngClientType);

        /// <summary>
        /// Read-only: with no setter declared, assigning SessionCount does not compile.
        /// </summary>
        [DispId(1745027076)]
        int SessionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
        }

        /// <summary>
        /// Results come back only through these five in/out parameters, so pass variables and read
        /// them after the call; their values before the call are also sent to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void UpdateInfo([In()] [Out()] ref bool UpdateAvailable, [In()] [Out()] ref bool IsMandatory, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpgradeUrl, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpdateExeSize, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strMoreInfoURL);

        [DispId(1745027075)]
        bool ActiveSession
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }

        /// <summary>
        /// Like PasswordExpiresIn and LogState below, this is a getter-only BSTR property returned
        /// as a managed string.
        /// </summary>
        [DispId(1745027074)]
        string LoginResponse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027073)]
        string PasswordExpiresIn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027072)]
        string LogState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void ChangePassword([In()] [MarshalAs(UnmanagedType.BStr)] string strSessionId, [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId);

        /// <summary>
        /// Because objSession is ref, the server may replace the session object the caller's
        /// variable refers to; re-read the variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        void LoginScreen([In()] bool bFlag, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsCitSession objSession);

        /// <summary>
        /// Same argument order as GetSessionByLoginInfo minus the password, so positional callers
        /// must drop exactly that argument when switching methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession GetCWSessionByLoginInfo([In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, [In()] bool blnManageSession, [In()] int lngClientType);

        /// <summary>
        /// The session may come back twice, as the return value and through the ref argument, and
        /// the two are not guaranteed to be the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession CreateOrGetSessionWithOutDisplayingLoginForm([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsCitSession objSession);

        /// <summary>
        /// This is a COM method returning a VARIANT, not IDisposable.Dispose, so a using block
        /// never calls it; it must be invoked explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Dispose();

        /// <summary>
        /// The boolean reports the outcome, and the new id is written into NewSessionID; its
        /// incoming value is also sent, since the parameter is in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        bool RenewSession([In()] [MarshalAs(UnmanagedType.BStr)] string OldSessionID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewSessionID);

        /// <summary>
        /// Identical parameter list to GetSessionByLoginInfo; only the dispatch id differs, so the
        /// two are easy to swap by mistake.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession GetSessionByLoginInfoforExplorer([In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword, [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, [In()] bool blnManageSession, [In()] int lngClientType);

        /// <summary>
        /// The result arrives as a VARIANT, surfacing as object, and strSite may be rewritten by
        /// the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowForgotPasswordForm([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strSite);

        /// <summary>
        /// Takes the same five arguments as GetCWSessionByLoginInfo, differing only in dispatch id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsCitSession GetCWSessionByLoginInfoForIO([In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, [In()] bool blnManageSession, [In()] int lngClientType);
    }

    /// <summary>
    /// Default interface of class clsConnector
    /// </summary>
    [ComImport()]
    [Guid("2D7E4B18-6A3C-4F95-8B21-0C9E5D3A7F12")]
    [TypeLibType(((short)(16)))]
    public interface _clsConnector
    {
        /// <summary>
        /// The returned object is a VBA.Collection wrapper; the string is optional and in/out, so
        /// C# callers may omit it and may see it changed when passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection Sessions([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string str);

        /// <summary>
        /// Takes a session object, typically one returned by the session interface's methods, and
        /// returns nothing, so success cannot be read from the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void SiteSetup([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession objCitSession);
    }

    /// <summary>
    /// Coclass interface of class clsConnector
    /// </summary>
    [ComImport()]
    [Guid("2D7E4B18-6A3C-4F95-8B21-0C9E5D3A7F12")]
    [CoClass(typeof(clsConnectorClass))]
    public interface clsConnector : _clsConnector
    {
    }

    /// <summary>
    /// Class clsConnector
    /// </summary>
    [ComImport()]
    [Guid("775cae9b-05fd-401b-a0a5-864943031bf9")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class clsConnectorClass : _clsConnector, clsConnector
    {
        
        /// <summary>
        /// Each extern member repeats the interface's dispatch id, so one implementation serves
        /// both _clsConnector and clsConnector; ids here and in the interface must stay equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBA.Collection Sessions([In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string str);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void SiteSetup([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession objCitSession);
    }

    /// <summary>
    /// Default interface of class clsSite
    /// </summary>
    [ComImport()]
    [Guid("4A8F2C61-3B7D-4E09-9D54-1E6C8B2A5F23")]
    [TypeLibType(((short)(16)))]
    public interface _clsSite
    {
        /// <summary>
        /// Takes no arguments and answers from the site object's own state as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        bool IsValidInfo();

        /// <summary>
        /// Returns a new clsSite through the coclass interface; treat it as a separate object from
        /// the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsSite Clone();

        /// <summary>
        /// The key goes in only while the value is in/out, so the server may rewrite the caller's
        /// string; the bool result should be checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        bool SetValue([In()] [MarshalAs(UnmanagedType.BStr)] string sKey, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sValue);

        /// <summary>
        /// Reads the value stored under the given key as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([In()] [MarshalAs(UnmanagedType.BStr)] string sKey);

        /// <summary>
        /// The node is passed by ref, so the caller's variable may refer to a different node object
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        bool SetValuesToNode([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref citXmlLib.CXMLNode Node);
    }

    /// <summary>
    /// Coclass interface of class clsSite
    /// </summary>
    [ComImport()]
    [Guid("4A8F2C61-3B7D-4E09-9D54-1E6C8B2A5F23")]
    [CoClass(typeof(clsSiteClass))]
    public interface clsSite : _clsSite
    {
    }

    /// <summary>
    /// Class clsSite
    /// </summary>
    [ComImport()]
    [Guid("71efd397-15a2-44a4-b82e-e5d2a405c7f9")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class clsSiteClass : _clsSite, clsSite
    {
        
        /// <summary>
        /// Mirrors _clsSite member for member with matching dispatch ids; add or remove members in
        /// both places together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern bool IsValidInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern clsSite Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern bool SetValue([In()] [MarshalAs(UnmanagedType.BStr)] string sKey, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValue([In()] [MarshalAs(UnmanagedType.BStr)] string sKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern bool SetValuesToNode([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref citXmlLib.CXMLNode Node);
    }

    /// <summary>
    /// Default interface of class clsSites
    /// </summary>
    [ComImport()]
    [Guid("5B9A3D72-4C8E-4F1A-8E65-2F7D9C3B6A34")]
    [TypeLibType(((short)(16)))]
    public interface _clsSites
    {
        /// <summary>
        /// Returns a VARIANT rather than a bool, so success is not reported the same way as the
        /// other list operations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Init();

        /// <summary>
        /// AddSite and RemoveSite take the site by ref, so the server may replace the caller's
        /// reference, whereas ModifySite takes it in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        bool AddSite([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsSite oSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool ModifySite([In()] [MarshalAs(UnmanagedType.Interface)] clsSite oModifiedSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        bool RemoveSite([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsSite oSiteToRemove);

        /// <summary>
        /// Commit and Rollback take no arguments and report their outcome only through the returned
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        bool Commit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        bool Rollback();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool ShowSiteSummaryForm();

        /// <summary>
        /// Takes the current session and returns a BSTR computed by the server from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSitePresLoggedIn([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession objCurrentSession);
    }

    /// <summary>
    /// Coclass interface of class clsSites
    /// </summary>
    [ComImport()]
    [Guid("5B9A3D72-4C8E-4F1A-8E65-2F7D9C3B6A34")]
    [CoClass(typeof(clsSitesClass))]
    public interface clsSites : _clsSites
    {
    }

    /// <summary>
    /// Class clsSites
    /// </summary>
    [ComImport()]
    [Guid("8c6d1c8e-e4e1-45ff-b1e8-fb4aa5d9d2fa")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    public class clsSitesClass : _clsSites, clsSites
    {
        
        /// <summary>
        /// Mirrors _clsSites member for member; its dispatch ids must match those of the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Init();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern bool AddSite([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsSite oSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        public virtual extern bool ModifySite([In()] [MarshalAs(UnmanagedType.Interface)] clsSite oModifiedSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern bool RemoveSite([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsSite oSiteToRemove);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern bool Commit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern bool Rollback();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern bool ShowSiteSummaryForm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSitePresLoggedIn([In()] [MarshalAs(UnmanagedType.Interface)] clsCitSession objCurrentSession);
    }

    /// <summary>
    /// Enum enmClientType
    /// </summary>
    [Guid("b5375e38-33cd-40ba-885b-a113e4d96bfc")]
    public enum enmClientType
    {
        
        /// <summary>
        /// Members have no explicit values, so they number from 0 in declaration order: MitezoCW is
        /// 0, MSWord 1, and so on up to other at 8; inserting or reordering members changes every
        /// number after that point.
        /// </summary>
        MitezoCW,
        
        MSWord,
        
        MSExcel,
        
        MSPPT,
        
        MSVisio,
        
        MSOutlook,
        
        WinExplorer,
        
        DHTML,
        
        other,
    }
}
