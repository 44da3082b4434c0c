/*
 * Checks that values set on session COM objects come back unchanged through later calls, that two
 * objects keep separate values, and that both are fully released.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace InteropTests
{
    public class SessionTests
    {
        [Fact]
        public void SessionObjectKeepsItsValuesAcrossComCallsAndIsReleased()
        {
            Session.CitSessionServer.Register();
            ZalleLia.clsCitSessionClass session = new ZalleLia.clsCitSessionClass();
            ZalleLia.clsCitSessionClass other = new ZalleLia.clsCitSessionClass();
            session.SessionId = "S-1";
            session.LoginResponse = "<Login/>";
            session.ApplicationUUID = "app";
            session.DateMaskType = "dd/MM/yyyy";
            session.SITE = "Main";
            session.ManageSession = true;
            other.SessionId = "S-2";

            Assert.Equal(new[] { "S-1", "<Login/>", "app", "dd/MM/yyyy", "Main" },
                new[] { session.SessionId, session.LoginResponse, session.ApplicationUUID, session.DateMaskType, session.SITE });
            Assert.True(session.ManageSession);
            // other never had ManageSession set, so it keeps the default false.
            Assert.False(other.ManageSession);
            Assert.Equal("S-2", other.SessionId);
            // ReleaseComObject returns the references left; 0 means none remain.
            Assert.Equal(0, Marshal.ReleaseComObject(session));
            Assert.Equal(0, Marshal.ReleaseComObject(other));
        }
    }
}
