/*
 * Stand-in for the ExtraStrings plug-in: an empty namespace, so that Dont_Destroy's using compiles.
 * It is compiled into the game's assembly, since a namespace with no types exists only there.
 */
namespace ExtraStrings
{
}
