// Stand-in for NGUI's UISpriteData: one sprite entry of a UIAtlas, known by name.
public class UISpriteData
{
    public string name;
}
