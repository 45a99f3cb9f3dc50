/*
 * Answers every callsign lookup with false, whatever callsign is passed.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
