// Stand-in for the client program (wfp.exe) that loads this back end: the login setting it keeps.
namespace wfp.classlibrary
{
    public class WFPConfig
    {
        /// <summary>The logged-in user, set by the client at login.</summary>
        public static string Login_Usr;
    }
}
