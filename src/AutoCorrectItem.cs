/*
 * Holds one parsed rule: its text, its two option flags, the token and the replacement typed for
 * it.
 */
namespace AutoCorrect
{
    // One rule of AutoCorrect.txt, e.g. ":CT:teh::the".
    public class AutoCorrectItem
    {
        public string FullText { get; set; }
        public bool CaseSensitive { get; set; }
        public bool RequireTerminationKey { get; set; }
        public string Token { get; set; }
        public string Replacement { get; set; }
    }
}
