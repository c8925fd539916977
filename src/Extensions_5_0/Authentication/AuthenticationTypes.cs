/*
 * Unknown is zero, so an unset field reads as Unknown rather than Basic or Digest.
 */
namespace Extensions_5_0.Authentication
{
    /// <summary>
    /// Authentication mechanism types.
    /// </summary>
    public enum AuthenticationTypes
    {
        Unknown,
        Basic,
        Digest
    }
}
