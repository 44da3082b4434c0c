/*
 * Declares two late-bound COM views of a session-manager component so that managed code can call
 * it through IDispatch. Both interfaces have the same members with the same dispatch IDs and
 * differ only in their interface GUID. Casting a runtime-callable wrapper to either one succeeds
 * only if the underlying COM object answers QueryInterface for that GUID. Every member is
 * InternalCall with no managed body, so each call becomes IDispatch::Invoke with the member's
 * DispId. Strings are marshaled as BSTR, object values as VARIANT and sessions as interface
 * pointers, and the clsIxreriaSession type returned by the lookup members is the one CloseSession
 * and CloseAll accept.
 */
namespace ZalleLia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Because this interface is InterfaceIsIDispatch, calls are routed by DispId rather than by
    /// vtable slot. Member order here does not matter, but each DispId must match the component's
    /// type library. ComImport marks the interface as defined in COM, so no managed class
    /// implements it directly.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("610190BA-34B8-43DC-9201-8B7A905239C4")]
    [ComImport()]
    public interface clsIxreriaSessions___v1
    {
        
        #region SilentLogin
        /// <summary>
        /// The getter and setter share one DispId because IDispatch tells a property get from a
        /// property put by the invoke flags, not by the ID. The bool travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(1745027078)]
        bool SilentLogin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            // The [param: In] attribute copies the assigned value to the component only; nothing
            // flows back into the caller's variable.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            set;
        }
        #endregion
        #region AlwaysAuthenticate
        /// <summary>
        /// Follows the same read/write pattern as SilentLogin under its own DispId. The value lives
        /// in the COM object, so each read is a cross-boundary Invoke rather than a cached field.
        /// </summary>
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
        #endregion
        #region OpenSession
        /// <summary>
        /// The array is passed by reference as a SAFEARRAY of VARIANTs marked In and Out. The
        /// component may rewrite its elements or hand back a different array, so callers should
        /// read varParameters again after the call instead of keeping the old reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession OpenSession([In()] [Out()] ref object[] varParameters);
        #endregion
        #region CloseSession
        /// <summary>
        /// The session goes in as an In-only interface pointer, so after the call the caller's
        /// reference still points at the same wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        void CloseSession([In()] [MarshalAs(UnmanagedType.Interface)] clsIxreriaSession oSession);
        #endregion
        #region CloseAll
        /// <summary>
        /// Has the same signature and marshaling as CloseSession but its own DispId, so the two are
        /// distinct operations on the component even though each takes one session argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void CloseAll([In()] [MarshalAs(UnmanagedType.Interface)] clsIxreriaSession oSession);
        #endregion
        #region Init
        /// <summary>
        /// Both flags are In/Out by reference, so the component can write back into them. Optional
        /// with DefaultParameterValue lets callers leave them out, in which case false and true are
        /// supplied; for example, Init() behaves as Init(false, true).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void Init(
                    [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool blnSilent, 
                    [In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool blnAlwaysAuthenticate);
        #endregion
        #region GetSessionByLoginInfo
        /// <summary>
        /// The four BSTR strings, the bool and the 32-bit int are passed in only. The session comes
        /// back as an interface pointer wrapped in a runtime-callable wrapper, and a null managed
        /// string arrives on the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetSessionByLoginInfo(
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, 
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword, 
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, 
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, 
                                [In()] bool blnManageSession, 
                                [In()] int lngClientType);
        #endregion
        #region SessionCount
        /// <summary>
        /// Only a getter is declared, so assigning this property does not compile against this
        /// interface.
        /// </summary>
        [DispId(1745027076)]
        int SessionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
        }
        #endregion
        #region UpdateInfo
        /// <summary>
        /// All five arguments are In/Out by reference, so C# requires each to be assigned before
        /// the call and the component may overwrite any of them. The three strings round-trip as
        /// BSTR and the two bools as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void UpdateInfo(
                    [In()] [Out()] ref bool UpdateAvailable, 
                    [In()] [Out()] ref bool IsMandatory, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpgradeUrl, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpdateExeSize, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strMoreInfoURL);
        #endregion
        #region ActiveSession
        /// <summary>
        /// Declares a getter only, returning a bool that is fetched through Invoke on each access.
        /// </summary>
        [DispId(1745027075)]
        bool ActiveSession
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }
        #endregion
        #region LoginResponse
        /// <summary>
        /// The BSTR result is copied into a new managed string, so a value already read does not
        /// reflect later changes on the component side.
        /// </summary>
        [DispId(1745027074)]
        string LoginResponse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region PasswordExpiresIn
        [DispId(1745027073)]
        string PasswordExpiresIn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region LogState
        [DispId(1745027072)]
        string LogState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region ChangePassword
        /// <summary>
        /// Both arguments are In-only BSTRs, nothing is returned and neither argument is written
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void ChangePassword(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSessionId, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId);
        #endregion
        #region LoginScreen
        /// <summary>
        /// The session is In/Out by reference, so after the call the caller's variable may hold a
        /// different interface pointer than before, while bFlag is passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        void LoginScreen(
                    [In()] bool bFlag, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsIxreriaSession objSession);
        #endregion
        #region GetCWSessionByLoginInfo
        /// <summary>
        /// Mirrors GetSessionByLoginInfo without the password argument, taking five parameters
        /// instead of six, and its own DispId keeps it a separate operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetCWSessionByLoginInfo(
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, 
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, 
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, 
                                    [In()] bool blnManageSession, 
                                    [In()] int lngClientType);
        #endregion
        #region CreateOrGetSessionWithOutDisplayingLoginForm
        /// <summary>
        /// The session comes back through two channels: the return value and the In/Out ref
        /// argument, which the component may replace. Callers that use only one of them should not
        /// assume the other matches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession CreateOrGetSessionWithOutDisplayingLoginForm(
                                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsIxreriaSession objSession);
        #endregion
        #region Dispose
        /// <summary>
        /// This is a COM method named Dispose, not IDisposable.Dispose. The interface does not
        /// inherit IDisposable, so a using block will not call it. Calling it also leaves the
        /// wrapper's own COM reference untouched, which Marshal.ReleaseComObject handles
        /// separately. Its result arrives as a VARIANT boxed in object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Dispose();
        #endregion
        #region RenewSession
        /// <summary>
        /// Returns a bool and also writes NewSessionID back through an In/Out BSTR reference, while
        /// OldSessionID goes in only. The caller's NewSessionID variable must be assigned before
        /// the call and may be replaced by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        bool RenewSession(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string OldSessionID, 
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewSessionID);
        #endregion
        #region GetSessionByLoginInfoforExplorer
        /// <summary>
        /// Has the same parameter list and marshaling as GetSessionByLoginInfo. Under IDispatch the
        /// DispId alone decides which component operation runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetSessionByLoginInfoforExplorer(
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, 
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword, 
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, 
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, 
                                            [In()] bool blnManageSession, 
                                            [In()] int lngClientType);
        #endregion
        #region ShowForgotPasswordForm
        /// <summary>
        /// The site string is In/Out by reference, so the component can write a value back into it.
        /// The return is a VARIANT surfaced as object and may need a type check before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowForgotPasswordForm(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strSite);
        #endregion
        #region GetCWSessionByLoginInfoForIO
        /// <summary>
        /// Has the same five-parameter shape as GetCWSessionByLoginInfo, with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetCWSessionByLoginInfoForIO(
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId, 
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain, 
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSite, 
                                    [In()] bool blnManageSession, 
                                    [In()] int lngClientType);
        #endregion
    }

    /// <summary>
    /// Offers a second view of the same member set under another GUID, and every DispId below
    /// equals its counterpart in clsIxreriaSessions___v1. Code written against one can switch to
    /// the other by changing only the cast, provided the component answers QueryInterface for this
    /// IID.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4F2C5466-D360-4520-BED7-736FEE57E350")]
    [ComImport()]
    public interface clsIxreriaSessions___v2
    {

        #region SilentLogin
        /// <summary>
        /// As in the first interface, the get and set share a DispId and differ only in the invoke
        /// flags.
        /// </summary>
        [DispId(1745027078)]
        bool SilentLogin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            set;
        }
        #endregion
        #region AlwaysAuthenticate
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
        #endregion
        #region OpenSession
        /// <summary>
        /// Matches the first interface's OpenSession: the array may be replaced on return, so
        /// re-read varParameters afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession OpenSession([In()] [Out()] ref object[] varParameters);
        #endregion
        #region CloseSession
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        void CloseSession([In()] [MarshalAs(UnmanagedType.Interface)] clsIxreriaSession oSession);
        #endregion
        #region CloseAll
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void CloseAll([In()] [MarshalAs(UnmanagedType.Interface)] clsIxreriaSession oSession);
        #endregion
        #region Init
        /// <summary>
        /// Omitting both arguments supplies false and then true. Passing only the first, as in
        /// Init(true), still sends true for the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void Init(
                    [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool blnSilent,
                    [In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool blnAlwaysAuthenticate);
        #endregion
        #region GetSessionByLoginInfo
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetSessionByLoginInfo(
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId,
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword,
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain,
                                [In()] [MarshalAs(UnmanagedType.BStr)] string strSite,
                                [In()] bool blnManageSession,
                                [In()] int lngClientType);
        #endregion
        #region SessionCount
        [DispId(1745027076)]
        int SessionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
        }
        #endregion
        #region UpdateInfo
        /// <summary>
        /// Takes the same five In/Out references as the first interface's UpdateInfo, and each must
        /// be initialized before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void UpdateInfo(
                    [In()] [Out()] ref bool UpdateAvailable,
                    [In()] [Out()] ref bool IsMandatory,
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpgradeUrl,
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strUpdateExeSize, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strMoreInfoURL);
        #endregion
        #region ActiveSession
        [DispId(1745027075)]
        bool ActiveSession
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }
        #endregion
        #region LoginResponse
        [DispId(1745027074)]
        string LoginResponse
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region PasswordExpiresIn
        [DispId(1745027073)]
        string PasswordExpiresIn
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region LogState
        [DispId(1745027072)]
        string LogState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
        #region ChangePassword
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        void ChangePassword(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSessionId,
                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId);
        #endregion
        #region LoginScreen
        /// <summary>
        /// The ref session may come back changed, so use the variable's value after the call rather
        /// than a copy taken before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        void LoginScreen(
                    [In()] bool bFlag,
                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsIxreriaSession objSession);
        #endregion
        #region GetCWSessionByLoginInfo
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetCWSessionByLoginInfo(
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId,
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain,
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSite,
                                    [In()] bool blnManageSession,
                                    [In()] int lngClientType);
        #endregion
        #region CreateOrGetSessionWithOutDisplayingLoginForm
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession CreateOrGetSessionWithOutDisplayingLoginForm(
                                    [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref clsIxreriaSession objSession);
        #endregion
        #region Dispose
        /// <summary>
        /// This is again a COM-side Dispose returning a VARIANT, unrelated to IDisposable and to
        /// releasing the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Dispose();
        #endregion
        #region RenewSession
        /// <summary>
        /// As in the first interface, this returns a bool and writes the new ID through the ref
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        bool RenewSession(
                    [In()] [MarshalAs(UnmanagedType.BStr)] string OldSessionID,
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewSessionID);
        #endregion
        #region GetSessionByLoginInfoforExplorer
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetSessionByLoginInfoforExplorer(
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId,
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword,
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain,
                                            [In()] [MarshalAs(UnmanagedType.BStr)] string strSite,
                                            [In()] bool blnManageSession,
                                            [In()] int lngClientType);
        #endregion
        #region ShowForgotPasswordForm
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809417)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ShowForgotPasswordForm(
                    [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strSite);
        #endregion
        #region GetCWSessionByLoginInfoForIO
        /// <summary>
        /// Has the highest DispId in both interfaces and the same parameter list as
        /// GetCWSessionByLoginInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809424)]
        [return: MarshalAs(UnmanagedType.Interface)]
        clsIxreriaSession GetCWSessionByLoginInfoForIO(
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strUserLoginId,
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strDomain,
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string strSite,
                                    [In()] bool blnManageSession,
                                    [In()] int lngClientType);
        #endregion
    }
}
