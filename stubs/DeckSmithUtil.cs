// Stand-in for DeckSmith's art helper, which downloads a card's art and renders it: here a blank placeholder art object.
using UnityEngine;

namespace DeckSmithUtil
{
    public static class Instance
    {
        public static GameObject GetArtFromUrl(string url)
        {
            return new GameObject(url);
        }
    }
}
