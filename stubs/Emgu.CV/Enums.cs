// Replacement for Emgu.CV, written for this project: the enumerations and the colour type
// that the slideshow generator names.

namespace Emgu.CV.CvEnum
{
    /// <summary>Interpolation used by Image.Resize.</summary>
    public enum INTER
    {
        CV_INTER_CUBIC = 2
    }

    /// <summary>Flip axis for Image._Flip; VERTICAL turns the rows upside down.</summary>
    public enum FLIP
    {
        VERTICAL = 2
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>Colour type of an image whose pixels are blue, green, red bytes.</summary>
    public struct Bgr
    {
    }
}
