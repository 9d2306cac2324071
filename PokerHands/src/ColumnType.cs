/*
 * Kinds of cell a column can use: a text box or a check box.
 */
namespace PokerHands
{
    public enum ColumnType
    {
        TextBox,
        CheckBox
    }
}
