// Stand-in for the Google Photos web service (Google GData library): only the members that
// WelneNia calls. Nothing goes over the network; see PicasaService.cs for where the data is kept.
namespace Google.GData.Extensions.MediaRss
{
    /// <summary>The title and description that go with an uploaded photo.</summary>
    public class MediaGroup
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
