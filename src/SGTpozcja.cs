/*
 * Declares SGTpozcja as an internal class with no members.
 */
namespace ReklamacjeBRALEFEN
{
    class SGTpozcja
    {
    }
}
