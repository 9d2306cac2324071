namespace PokerHands
{
    /// <summary>
    /// The values are stored in the database, so changing them would misread rows already saved.
    /// </summary>
    public enum TournamentType
    {
        SitNGo = 1, // Change of value required to differentiate in dbase.
        Tournament = 2,
    }

}
