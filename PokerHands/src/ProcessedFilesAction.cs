/*
 * Whether processed files are copied, moved, or left where they are.
 */
namespace PokerHands
{
    public enum ProcessedFilesAction
    {
        Copy,
        Move,
        None
    }

}
