// Stand-in for CodePiece, which hides this program's strings. Nothing is decoded and no plain text
// takes their place: each Cape name holds its own name, and Helper.GetResourceString returns the
// name it is given.
namespace CodePiece
{
    public static class Cape
    {
        public const string c197 = "c197";
        public const string c232 = "c232";
        public const string c240 = "c240";
        public const string c250 = "c250";
        public const string c252 = "c252";
        public const string c269 = "c269";
        public const string c278 = "c278";
        public const string c371 = "c371";
        public const string c490 = "c490";
        public const string c527 = "c527";
        public const string c538 = "c538";
        public const string c631 = "c631";
        public const string c632 = "c632";
        public const string c647 = "c647";
        public const string c651 = "c651";
    }
}

namespace CodePiece.Core
{
    public static class Helper
    {
        public static string GetResourceString(string name)
        {
            return name;
        }
    }
}
