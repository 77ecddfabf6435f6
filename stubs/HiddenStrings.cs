// Stand-in for the product's hidden-string table, which is not part of this source: it decodes
// nothing and gives back the id it was asked for, as text.
namespace aQSS7fFi4R2sm6MPls
{
    internal static class rmoCFk73NInM98RqPB
    {
        internal static string HBd7lfG1g(int id)
        {
            return id.ToString();
        }
    }
}
