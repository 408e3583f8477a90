using System;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.Features2D;
using Emgu.CV.Structure;

namespace FaceLibrary
{
    // Face quality and face matching, both on SURF features counted over the three colour channels.
    public class FaceRecognition
    {
        // Hessian threshold of the SURF detector: at 500 the astronaut's face of the samples, cut out as
        // the form cuts it, gives 183 keypoints, well above the default bar of 120, while the same face
        // strongly blurred gives about 30 and a flat picture none.
        private const double HESSIAN_THRESHOLD = 500;

        private static SURFFeature[] extract(Image<Gray, Byte> channel)
        {
            MCvSURFParams param = new MCvSURFParams(HESSIAN_THRESHOLD, false);
            return channel.ExtractSURF(ref param);
        }

        // the number of SURF keypoints of the three channels
        public static int computeQualityRGBSURF(Image<Bgr, Byte> img)
        {
            int quality = 0;
            foreach (Image<Gray, Byte> channel in img.Split())
            {
                quality += extract(channel).Length;
            }
            return quality;
        }

        // the number of observed features that match a model feature, over the three channels
        public static int computeRGBSURF(Image<Bgr, Byte> observed, Image<Bgr, Byte> model, double ratio)
        {
            return match(observed, model, ratio, null);
        }

        // the same score; each match is drawn on matching, the model on the left of the observed image
        public static int computeRGBSURF(Image<Bgr, Byte> observed, Image<Bgr, Byte> model, double ratio, ref Image<Bgr, Byte> matching)
        {
            Bitmap drawing = matching.ToBitmap();
            int score;
            using (Graphics g = Graphics.FromImage(drawing))
            {
                score = match(observed, model, ratio, g);
            }
            matching = new Image<Bgr, Byte>(drawing);
            return score;
        }

        // a match is a feature whose nearest model descriptor is nearer than ratio times the second nearest
        private static int match(Image<Bgr, Byte> observed, Image<Bgr, Byte> model, double ratio, Graphics g)
        {
            Image<Gray, Byte>[] observedChannels = observed.Split();
            Image<Gray, Byte>[] modelChannels = model.Split();
            int matches = 0;
            for (int c = 0; c < observedChannels.Length; c++)
            {
                SURFFeature[] modelFeatures = extract(modelChannels[c]);
                foreach (SURFFeature feature in extract(observedChannels[c]))
                {
                    double nearest = Double.MaxValue;
                    double second = Double.MaxValue;
                    SURFFeature nearestFeature = null;
                    foreach (SURFFeature modelFeature in modelFeatures)
                    {
                        double d = distance(feature.Descriptor, modelFeature.Descriptor);
                        if (d < nearest)
                        {
                            second = nearest;
                            nearest = d;
                            nearestFeature = modelFeature;
                        }
                        else if (d < second)
                        {
                            second = d;
                        }
                    }
                    if (second < Double.MaxValue && nearest < ratio * second)
                    {
                        matches++;
                        if (g != null)
                        {
                            g.DrawLine(Pens.Red, nearestFeature.Point.pt, new PointF(feature.Point.pt.X + model.Width, feature.Point.pt.Y));
                        }
                    }
                }
            }
            return matches;
        }

        private static double distance(float[] a, float[] b)
        {
            double sum = 0;
            for (int i = 0; i < a.Length; i++)
            {
                sum += (a[i] - b[i]) * (a[i] - b[i]);
            }
            return Math.Sqrt(sum);
        }
    }
}
