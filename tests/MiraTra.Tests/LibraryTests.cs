/*
 * Checks the face scoring of FaceLibrary and the SoldevexDB store directly, without the form. Each
 * test runs in Env's own temp folder with a fresh DB.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using Emgu.CV;
using Emgu.CV.Structure;
using FaceLibrary;
using Xunit;

namespace MiraTra.Tests
{
    // the parts the jobs rest on
    public class LibraryTests : Env
    {
        [Fact]
        public void FaceRecognitionScores()
        {
            Image<Bgr, byte> a = new Image<Bgr, byte>(Bin + "/astronaut.jpg");
            // ROI limits the image to this 140 px square.
            a.ROI = new Rectangle(22, 19, 140, 140); // the face as the form cuts it
            // Copy yields an image of the ROI alone, as the stored faces are.
            a = a.Copy();
            Image<Bgr, byte> o = new Image<Bgr, byte>(Bin + "/other.jpg");
            int self = FaceRecognition.computeRGBSURF(a, a, 0.8);
            Assert.True(self > 120);
            // A different face must score under a quarter of the self-match.
            Assert.True(FaceRecognition.computeRGBSURF(a, o, 0.8) < self / 4);
            int last = 0;
            // The score must never fall as the ratio rises from 0.3 to 1.
            foreach (double ratio in new double[] { 0.3, 0.6, 0.8, 0.9, 1 })
            {
                int n = FaceRecognition.computeRGBSURF(o, a, ratio);
                Assert.True(n >= last);
                last = n;
            }
            Image<Bgr, byte> flat = new Image<Bgr, byte>(new Bitmap(64, 64));
            // A blank 64 px image: quality and both scores summed, so one assert covers all three.
            Assert.Equal(0, FaceRecognition.computeQualityRGBSURF(flat) + FaceRecognition.computeRGBSURF(flat, a, 0.8) + FaceRecognition.computeRGBSURF(a, flat, 0.8));
        }

        [Fact]
        public void Database()
        {
            Directory.CreateDirectory("Data");
            SoldevexDB db = SoldevexDB.getDB();
            long ann = db.addUser("Ann");
            long bob = db.addUser("Bob");
            db.addFileData(ann, "a1.jpg");
            db.addFileData(bob, "b.jpg");
            db.addFileData(ann, "a2.jpg");
            // Adding an existing name returns its id rather than a new one.
            Assert.Equal(ann, db.addUser("Ann"));
            // Ann is hidden from the user list, but her file data stays. getFileData gives the
            // latest file, a2.jpg.
            db.desactivateUser(ann);
            // The second pass runs after NewDB reopens the store, so the same checks prove the
            // data persisted.
            for (int i = 0; i < 2; i++)
            {
                Hashtable users = db.getUsers();
                Assert.Equal("Bob", users[bob]);
                Assert.Single(users);
                Assert.Equal("a2.jpg", db.getFileData(ann));
                Assert.Equal("b.jpg", db.getFileData(bob));
                NewDB(); // as the program started again
                db = SoldevexDB.getDB();
            }
        }
    }
}
