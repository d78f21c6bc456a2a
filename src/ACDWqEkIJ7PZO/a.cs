// DBService.asmx.cs hides its strings behind a.i("..."). The decoder is not part of this program,
// and by the project's rule no hidden string is decoded: i gives back what it is given, so the
// service compiles and runs, and the database sees the hidden text as it stands.
namespace ACDWqEkIJ7PZO
{
    public static class a
    {
        public static string i(string s)
        {
            return s;
        }
    }
}
