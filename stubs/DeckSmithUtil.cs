// Stand-in for DeckSmithUtil's art download (there is no network here): the art is a blank
// placeholder object named after its URL, and nothing is downloaded.
using UnityEngine;

public class DeckSmithUtil
{
    public static readonly DeckSmithUtil Instance = new DeckSmithUtil();

    public GameObject GetArtFromUrl(string url)
    {
        return new GameObject(url);
    }
}
