namespace Valnotix.Business.Global
{
    public class GlobalVars
    {
        /// <summary>
        /// False until a login succeeds.
        /// </summary>
        public static bool m_login_ok = false;
    }
}
