// Stand-in for the session component: ZalleLia declares its session class clsCitSessionClass as a
// [ComImport] class, and there is no COM server here. Register() makes `new clsCitSessionClass()`
// reach a CitSessionServer through Mono's COM marshalling (see stubs/ComStub); the server holds
// the values set on the session.
using System;
using System.Runtime.InteropServices;
using ZalleLia;

namespace Session
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CitSessionServer : clsIxreriaSession___v0, clsCitSession
    {
        /// <summary>Makes `new ZalleLia.clsCitSessionClass()` create a session held by a new server.</summary>
        public static void Register()
        {
            ComStub.ComServer.Serve(typeof(clsCitSessionClass), () => new CitSessionServer());
        }

        public string SessionId { get; set; }
        public string UserID { get; set; }
        public string UserLoginID { get; set; }
        public string SystemID { get; set; }
        public string UserName { get; set; }
        public string UserOrgUnitID { get; set; }
        public string UserOrgID { get; set; }
        public string ServerVersion { get; set; }
        public string ServerBuildInfo { get; set; }
        public string PrefSessionTimeout { get; set; }
        public string PwdExpiryDays { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PrefLanguage { get; set; }
        public string PrefCountry { get; set; }
        public string PrefISO3Language { get; set; }
        public string PrefISO3Country { get; set; }
        public string PrefDisplayLanguage { get; set; }
        public string PrefDisplayCountry { get; set; }
        public string PrefDisplayName { get; set; }
        public string PrefTimeZoneName { get; set; }
        public string PrefTimeZoneID { get; set; }
        public string LatestClientInfo { get; set; }
        public string LatestClientURL { get; set; }
        public string ClientInfoSize { get; set; }
        public string ClientInfoURL { get; set; }
        public string DateMaskType { get; set; }
        public string TimeMask { get; set; }
        public string SessionObjectType { get; set; }
        public string SessionName { get; set; }
        public string SessionRevision { get; set; }
        public string SessionVault { get; set; }
        public string SessionPolicy { get; set; }
        public string SessionObjectOwner { get; set; }
        public string SessionOriginated { get; set; }
        public string SessionModified { get; set; }
        public string SessionDescription { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public string SITE { get; set; }
        public string ClientType { get; set; }
        public string ApplicationUUID { get; set; }
        public bool ValidSession { get; set; }
        public bool ManageSession { get; set; }
        public bool SecureConnection { get; set; }
        public string LoginResponse { get; set; }
        public bool IsBPEnabled { get; set; }
        public bool IsReportsEnabled { get; set; }
        public bool DisplayLoginForm { get; set; }

        public clsIxreriaSession Clone() { throw new NotSupportedException(); }

        public clsIxreriaSession CreateSessionFromXML(string strXML) { throw new NotSupportedException(); }
    }
}
