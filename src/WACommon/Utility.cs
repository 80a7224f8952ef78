/// <summary>
/// Builds a relative image path: ("a.jpg", "small") gives "../images/small/a.jpg".
/// </summary>
public static class Utility
{
    public static string GetPictureUrl(string fileName, string size)
    {
        return "../images/" + size + "/" + fileName;
    }
}
