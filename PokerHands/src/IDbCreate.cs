/*
 * A single Create method that builds a database using the given Config.
 */
namespace PokerHands
{
    public interface IDbCreate
    {
        void Create(Config config);
    }
}
