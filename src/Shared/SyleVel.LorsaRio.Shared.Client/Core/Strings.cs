/*
 * Looks up a localized string by key through the resource manager for the current UI culture,
 * returning null for an unknown key.
 */
namespace SyleVel.LorsaRio.Shared.Client.Core
{
    public class SharedStrings
    {
        public static string Get(string key)
        {
            return Resources.Strings.ResourceManager.GetString(key);
        }
    }
}
