// Stand-in for Emgu CV's webcam capture and Haar cascade. There is no camera here: camera n plays the
// pictures (jpg, png, bmp) of the folder <CAMERA_DIR>/n in name order, one a frame, looping.
using System;
using System.IO;
using Emgu.CV.Structure;
using OpenCvSharp;

namespace Emgu.CV
{
    public class Capture : IDisposable
    {
        private string folder;
        private int frame;

        public Capture(int camIndex)
        {
            string root = Environment.GetEnvironmentVariable("CAMERA_DIR");
            folder = Path.Combine(String.IsNullOrEmpty(root) ? "camera" : root, camIndex.ToString());
            if (Pictures().Length == 0)
            {
                throw new InvalidOperationException("No camera " + camIndex);
            }
        }

        // the folder is read again each time, so a picture swapped in shows at the next frame
        private string[] Pictures()
        {
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            string[] files = Array.FindAll(Directory.GetFiles(folder), delegate(string f)
            {
                string ext = Path.GetExtension(f).ToLowerInvariant();
                return ext == ".jpg" || ext == ".png" || ext == ".bmp";
            });
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        public Image<Bgr, Byte> QueryFrame()
        {
            string[] files = Pictures();
            if (files.Length == 0)
            {
                return null;
            }
            return new Image<Bgr, Byte>(files[frame++ % files.Length]);
        }

        public void Dispose()
        {
        }
    }

    public class HaarCascade
    {
        internal CascadeClassifier classifier = new CascadeClassifier();

        public HaarCascade(string fileName)
        {
            // read through .NET so that the program's backslash path works under MONO_IOMAP
            using (FileStorage fs = new FileStorage(File.ReadAllText(fileName), FileStorage.Modes.Read | FileStorage.Modes.Memory, null))
            {
                if (!classifier.Read(fs.GetFirstTopLevelNode()))
                {
                    throw new ArgumentException("Not a cascade: " + fileName);
                }
            }
        }
    }
}
