/*
 * Declares two empty LabelFixdOrNone subclasses, so all their behavior is inherited.
 */
namespace NorreLia.UserInterface
{
   public class LabelFixed : LabelFixdOrNone
    {
    }
    public class LabelNone : LabelFixdOrNone
    {

    }
}
