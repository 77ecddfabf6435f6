// Stand-in for the product's account server (sign-in), which can't be reached here: it accepts
// a non-empty user name with a non-empty password and refuses anything else.
namespace Valnotix.Business.Account
{
    public static class AccountServer
    {
        public static bool SignIn(string userName, string password)
        {
            return !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password);
        }
    }
}
