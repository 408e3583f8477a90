// Stand-in for Emgu CV: the colour types and structures MiraTra and FaceLibrary use.
using System;
using System.Drawing;

namespace Emgu.CV.Structure
{
    // a blue, green, red colour
    public struct Bgr
    {
        public double Blue, Green, Red;

        public Bgr(double blue, double green, double red)
        {
            Blue = blue;
            Green = green;
            Red = red;
        }
    }

    // the grey colour type of single-channel images
    public struct Gray
    {
    }

    // one detected object
    public struct MCvAvgComp
    {
        public Rectangle rect;
    }

    // SURF parameters
    public struct MCvSURFParams
    {
        public double hessianThreshold;
        public int extended;

        public MCvSURFParams(double hessianThresh, bool extendedFlag)
        {
            hessianThreshold = hessianThresh;
            extended = extendedFlag ? 1 : 0;
        }
    }

    // a SURF keypoint
    public struct MCvSURFPoint
    {
        public PointF pt;
    }
}

namespace Emgu.CV.Features2D
{
    // a SURF keypoint with its descriptor
    public class SURFFeature
    {
        public Emgu.CV.Structure.MCvSURFPoint Point;
        public float[] Descriptor;
    }
}

namespace Emgu.CV.CvEnum
{
    // values as OpenCV's flip code
    public enum FLIP { HORIZONTAL = 1 }

    public enum HAAR_DETECTION_TYPE { DO_CANNY_PRUNING = 1 }

    public enum INTER { CV_INTER_AREA = 3 }
}
