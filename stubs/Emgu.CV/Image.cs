// Stand-in for Emgu CV's Image<TColor, TDepth>: 8-bit Bgr or Gray pictures held in an OpenCvSharp Mat,
// with the members MiraTra and FaceLibrary call. Files are read and written through .NET streams and
// System.Drawing, whose JPEG library would clash with OpenCV's own in one process; the two trade BMP.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Emgu.CV.CvEnum;
using Emgu.CV.Features2D;
using Emgu.CV.Structure;
using OpenCvSharp;
using OpenCvSharp.XFeatures2D;

namespace Emgu.CV
{
    public class Image<TColor, TDepth> : IDisposable
    {
        private Mat mat;
        private Rectangle roi = Rectangle.Empty;

        internal Image(Mat mat)
        {
            this.mat = mat;
        }

        public Image(string fileName)
        {
            using (Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName))))
            {
                mat = FromBitmap(bitmap);
            }
        }

        public Image(Bitmap bitmap)
        {
            mat = FromBitmap(bitmap);
        }

        private static Mat FromBitmap(Bitmap bitmap)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Bmp);
                return Cv2.ImDecode(ms.ToArray(), typeof(TColor) == typeof(Gray) ? ImreadModes.Grayscale : ImreadModes.Color);
            }
        }

        // the region of interest, clipped to the image; Rectangle.Empty is the whole image
        public Rectangle ROI
        {
            get { return roi; }
            set { roi = Rectangle.Intersect(value, new Rectangle(0, 0, mat.Width, mat.Height)); }
        }

        private Mat View
        {
            get { return roi.IsEmpty ? mat : new Mat(mat, new Rect(roi.X, roi.Y, roi.Width, roi.Height)); }
        }

        public int Width
        {
            get { return roi.IsEmpty ? mat.Width : roi.Width; }
        }

        public int Height
        {
            get { return roi.IsEmpty ? mat.Height : roi.Height; }
        }

        public Image<TColor, TDepth> Copy()
        {
            return new Image<TColor, TDepth>(View.Clone());
        }

        // the program converts Bgr to Gray only
        public Image<TOtherColor, TOtherDepth> Convert<TOtherColor, TOtherDepth>()
        {
            // Any type arguments give a BGR-to-grey conversion here, whereas Emgu CV converts to
            // whichever colour the type arguments name.
            Mat gray = new Mat();
            Cv2.CvtColor(View, gray, ColorConversionCodes.BGR2GRAY);
            return new Image<TOtherColor, TOtherDepth>(gray);
        }

        public Image<Gray, TDepth>[] Split()
        {
            Mat[] channels = Cv2.Split(View);
            Image<Gray, TDepth>[] images = new Image<Gray, TDepth>[channels.Length];
            for (int i = 0; i < channels.Length; i++)
            {
                images[i] = new Image<Gray, TDepth>(channels[i]);
            }
            return images;
        }

        public void _Flip(FLIP flipType)
        {
            // The whole picture is flipped here even when an ROI is set, whereas Emgu CV flips
            // only the region of interest.
            Cv2.Flip(mat, mat, (FlipMode)flipType);
        }

        public Bitmap ToBitmap()
        {
            return new Bitmap(new MemoryStream(View.ToBytes(".bmp")));
        }

        public void Draw(Rectangle rect, Bgr color, int thickness)
        {
            Cv2.Rectangle(View, new Rect(rect.X, rect.Y, rect.Width, rect.Height),
                new Scalar(Clamp(color.Blue), Clamp(color.Green), Clamp(color.Red)), thickness);
        }

        private static double Clamp(double value)
        {
            return Math.Max(0, Math.Min(255, value));
        }

        // the format follows the file's extension: png, bmp, else jpeg
        public void Save(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            using (Bitmap bitmap = ToBitmap())
            using (FileStream fs = File.Create(fileName))
            {
                bitmap.Save(fs, ext == ".png" ? ImageFormat.Png : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg);
            }
        }

        public Image<TColor, TDepth> Resize(double scale, INTER interpolationType)
        {
            Mat resized = new Mat();
            Cv2.Resize(View, resized, new OpenCvSharp.Size((int)Math.Round(Width * scale), (int)Math.Round(Height * scale)),
                0, 0, (InterpolationFlags)interpolationType);
            return new Image<TColor, TDepth>(resized);
        }

        // this image on the left, the other on its right; what neither covers stays black
        public Image<TColor, TDepth> ConcateHorizontal(Image<TColor, TDepth> otherImage)
        {
            Mat both = new Mat(Math.Max(Height, otherImage.Height), Width + otherImage.Width, mat.Type(), Scalar.All(0));
            View.CopyTo(new Mat(both, new Rect(0, 0, Width, Height)));
            otherImage.View.CopyTo(new Mat(both, new Rect(Width, 0, otherImage.Width, otherImage.Height)));
            return new Image<TColor, TDepth>(both);
        }

        // the image is searched as a whole; the result holds one array of detections
        public MCvAvgComp[][] DetectHaarCascade(HaarCascade haarObj, double scaleFactor, int minNeighbors, HAAR_DETECTION_TYPE flag, System.Drawing.Size minSize)
        {
            Rect[] found = haarObj.classifier.DetectMultiScale(View, scaleFactor, minNeighbors,
                (HaarDetectionTypes)flag, new OpenCvSharp.Size(minSize.Width, minSize.Height), null);
            MCvAvgComp[] comps = new MCvAvgComp[found.Length];
            for (int i = 0; i < found.Length; i++)
            {
                comps[i].rect = new Rectangle(found[i].X, found[i].Y, found[i].Width, found[i].Height);
            }
            return new MCvAvgComp[][] { comps };
        }

        public SURFFeature[] ExtractSURF(ref MCvSURFParams param)
        {
            using (SURF surf = SURF.Create(param.hessianThreshold, 4, 2, param.extended != 0, false))
            using (Mat descriptors = new Mat())
            {
                KeyPoint[] points;
                surf.DetectAndCompute(View, null, out points, descriptors);
                SURFFeature[] features = new SURFFeature[points.Length];
                int cols = descriptors.Cols;
                for (int i = 0; i < points.Length; i++)
                {
                    features[i] = new SURFFeature();
                    features[i].Point.pt = new PointF(points[i].Pt.X, points[i].Pt.Y);
                    features[i].Descriptor = new float[cols];
                    for (int j = 0; j < cols; j++)
                    {
                        features[i].Descriptor[j] = descriptors.At<float>(i, j);
                    }
                }
                return features;
            }
        }

        public void Dispose()
        {
            mat.Dispose();
        }
    }
}
