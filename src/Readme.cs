/*
 * Asset holding a title, icon and list of text sections, each with heading, body and link.
 */
using UnityEngine;

// ReSharper disable InconsistentNaming

public class Readme : ScriptableObject
{
    public Texture2D icon;
    public string title;
    public Section[] sections;
    public bool loadedLayout;

    [System.Serializable]
    public class Section
    {
        public string heading, text, linkText, url;
    }
}
