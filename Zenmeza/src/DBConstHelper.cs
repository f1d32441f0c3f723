/*
 * Declares an empty internal class with no members or behavior.
 */
#pragma warning disable

internal class DBConstHelper
{

}
