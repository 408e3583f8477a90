/*
 * Each test drives the form through Env: it queues the answers to the modal dialogs before the
 * click that opens them, clicks buttons and menu items by field name, then checks the result box,
 * status bar, pictures, Data folder and DB. Env's timer answers the dialogs in queue order and
 * Seen collects their texts. Show clears Seen, so a Seen index counts the dialogs answered since
 * then. Tests that need frames call Live, which stages a mirrored picture for the chosen camera
 * and runs one form timer tick by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;
using MiraTra.Resources;
using Xunit;

namespace MiraTra.Tests
{
    // the jobs of JOBS.md, run as a user runs them
    public class JobTests : Env
    {
        /// <summary>
        /// Counts the pixels exactly equal to c, walking the bitmap with one index: i % Width is x
        /// and i / Width is y, so in a 140 px wide image i = 141 is (1, 1).
        /// </summary>
        static int Count(Image img, Color c)
        {
            Bitmap b = (Bitmap)img;
            int n = 0;
            for (int i = 0; i < b.Width * b.Height; i++) if (b.GetPixel(i % b.Width, i / b.Width) == c) n++;
            return n;
        }

        [Fact]
        public void J01_Start()
        {
            string main = null;
            Answer<AboutBox>(true); // first, or the main window is not seen
            // F is set before Bar is called because Bar reads F; closing the form lets Main's
            // message loop return.
            On<SoldevexForm>(delegate(Form f)
            {
                F = (SoldevexForm)f;
                main = f.Text + Bar() + (Get<object>(f, "haar") != null) + Directory.Exists("Data");
                f.Close();
            });
            // Main is private and static. It blocks until the form closes while Env's timer
            // answers the queued dialogs.
            typeof(SoldevexForm).Assembly.GetType("MiraTra.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.Equal(" MiraTra - Test mode : nothing is savedUser:  | Working mode : Test| Threshold: 40| Ratio: 0.8TrueTrue", main);
        }

        [Fact]
        public void J02_About()
        {
            Show();
            // Show has already answered and cleared the startup AboutBox, so Seen[0] is the box
            // opened from the menu.
            Answer<AboutBox>(true);
            Click("about");
            Assert.Equal("|MiraTra\nVersion 1.0.0.0|Soldevex\nCopyright © Soldevex|OK|", Seen[0]);
        }

        [Fact]
        public void J03_Quit()
        {
            Show();
            Click("quit");
            // Lets the messages queued by quit run before the check.
            Application.DoEvents();
            Assert.True(F.IsDisposed);
        }

        [Fact]
        public void J04_ChooseCamera()
        {
            Live(1); // only camera 1 has pictures
            Assert.NotNull(Pic("LView"));
        }

        [Fact]
        public void J05_LiveView()
        {
            Live(0);
            ToolStripMenuItem menu = Get<ToolStripMenuItem>(F, "activateCameraToolStripMenuItem");
            Button button = Get<Button>(F, "buttonActivate");
            // Button text and menu check are joined so that one assert covers both.
            Assert.Equal("Desactivate cameraTrue", button.Text + menu.Checked);
            // mirrored back, as the camera gives it mirrored
            Bitmap src = new Image<Bgr, byte>(Bin + "/astronaut.jpg").ToBitmap();
            Bitmap view = (Bitmap)Pic("LView");
            // Row 199 of the view equals the unflipped source, so the live view undid the staged
            // flip.
            for (int x = 0; x < 200; x++) Assert.Equal(src.GetPixel(x, 199), view.GetPixel(x, 199));
            // the face, 108 px, enlarged by 16 px a side, without the cyan box drawn round it
            Assert.Equal(new Size(140, 140), Pic("EFace").Size);
            Color cyan = Color.FromArgb(0, 255, 255);
            Assert.Equal(2768, Count(view, cyan)); // a 5 px line on the 140 px box's edge
            Assert.Equal(0, Count(Pic("EFace"), cyan));
            // the next frame releases this one's face and pictures
            Image<Bgr, byte> face = Get<Image<Bgr, byte>>(F, "visage_frame");
            Image faceView = Pic("EFace");
            Frame();
            Assert.True(Get<OpenCvSharp.Mat>(face, "mat").IsDisposed);
            // A disposed GDI+ image throws ArgumentException on Width.
            Assert.Throws<ArgumentException>(delegate { return view.Width; });
            Assert.Throws<ArgumentException>(delegate { return faceView.Width; });
            Click("activateCamera");
            Assert.Equal("Activate cameraFalse", button.Text + menu.Checked);
            Assert.True(Pic("LView") == null && Pic("EFace") == null);
            // Activating with no pictures leaves the button, the menu and the form's timer all
            // off.
            Click("camera2"); // camera 2 has no pictures
            Click("buttonActivate");
            Assert.Equal("Activate cameraFalseFalse", button.Text + menu.Checked + Get<Timer>(F, "timer").Enabled);
        }

        [Fact]
        public void J06_TestMode()
        {
            Show();
            Click("identify");
            Click("testMode");
            Assert.StartsWith(" MiraTra - Test mode : nothing is savedUser: | Working mode : Test|", F.Text + Bar());
            Assert.False(Get<Button>(F, "buttonCapture").Enabled);
        }

        [Fact]
        public void J07_Enroll()
        {
            Live(0);
            Mode("enroll", "Ann");
            Click("buttonCapture");
            // Quality must be 130 to 199 and the face stamp 14 digits.
            Assert.Matches("^User name : Ann\nQuality: 1[3-9]\\d\nFace \\d{14} acquired\n$", Res());
            Assert.Equal(1, Jpgs());
            Assert.Equal("Ann", SoldevexDB.getDB().getUsers()[1L]);
            // With threshold 100 the same face is refused and no jpg is added.
            F.threshold = 100;
            Click("buttonCapture");
            Assert.Matches("\nQuality: \\d+\nFace \\d{14} not acquired - quality is insufficient\n$", Res());
            Assert.Equal(1, Jpgs());
            // Cancelling the user choice keeps Ann in the bar, disables capture and replaces the
            // result with the error mark.
            Answer<UserSelectionForm>(false, "comboBoxUser", "Bob");
            Click("enrollMode");
            Assert.StartsWith("User: Ann| Working mode : Test|", Bar());
            Assert.False(Get<Button>(F, "buttonCapture").Enabled);
            Assert.Equal("#ERROR#\n", Res());
        }

        [Fact]
        public void J08_Verify()
        {
            Live(0);
            Mode("enroll", "Ann");
            Click("buttonCapture");
            AddOther("Oth");
            Mode("verify", "Ann");
            Assert.StartsWith("User: Ann| Working mode : Verify|", Bar());
            Answer<resultForm>(true);
            Click("buttonCapture");
            // Dialogs since Show: user choice 0, picture form 1, user choice 2, result 3.
            Assert.Equal("Ann|Access granted|OK|", Seen[3]);
            Assert.Matches("Score = 1\\d\\d\n", Res());
            // reference and capture side by side, matches in red
            Assert.Equal(280, Pic("Result").Width);
            Assert.NotEqual(0, Count(Pic("Result"), Color.FromArgb(255, 0, 0)));
            Mode("verify", "Oth");
            Answer<resultForm>(true);
            Click("buttonCapture");
            // Two more dialogs, user choice 4 and result 5.
            Assert.Equal("Oth|Access refused|OK|", Seen[5]);
            // The other user's score stays below 40.
            Assert.Matches("Score = [1-3]?\\d\n", Res());
        }

        [Fact]
        public void J09_Identify()
        {
            Live(0);
            AddOther("Oth");
            Click("identify");
            // With only the picture user enrolled, identifying finds nobody and shows no dialog.
            Click("buttonCapture");
            Assert.EndsWith("Identification impossible.\n", Res());
            Mode("enroll", "Ann");
            Click("buttonCapture");
            Click("identify");
            Answer<resultForm>(true);
            Click("buttonCapture");
            // Seen: picture form 0, user choice 1, result 2.
            Assert.Equal("Ann|Access granted|OK|", Seen[2]);
        }

        [Fact]
        public void J10_AddUserFromPicture()
        {
            Show();
            AddOther("Oth");
            Assert.Matches("^User name: Oth added\nQuality: 1[3-9]\\d\nFace \\d{14} acquired\n$", Res());
            Assert.Equal(1, Jpgs());
            Assert.Equal("Oth", SoldevexDB.getDB().getUsers()[1L]);
            // Two answers are queued for the next two clicks: one cancelled, one accepted without
            // a file. Each adds an error line.
            Answer<addPictureUserForm>(false, "comboBoxUser", "Bob");
            Answer<addPictureUserForm>(true, "comboBoxUser", "Bob"); // no picture chosen
            Click("addUserFromPicture");
            Click("addUserFromPicture");
            Assert.EndsWith("acquired\n#ERROR#\n#ERROR#\n", Res());
        }

        [Fact]
        public void J11_DeleteUser()
        {
            Show();
            AddOther("Oth");
            Mode("verify", "Oth");
            // Deleting the selected user empties the list and clears the bar's user.
            Click("deleteUser");
            Assert.Empty(SoldevexDB.getDB().getUsers());
            Assert.StartsWith("User: | Working mode : Test|", Bar());
            Assert.Equal("User name : Oth\nUser deleted.\n", Res());
        }

        [Fact]
        public void J12_ShowFaceReference()
        {
            Show();
            Click("showFaceReference"); // no user yet: nothing to show
            Assert.Null(Pic("Result"));
            AddOther("Oth");
            Mode("enroll", "Oth");
            Click("showFaceReference");
            // The reference face is the 140 px face as stored.
            Assert.Equal(new Size(140, 140), Pic("Result").Size);
        }

        [Fact]
        public void J13_Ratio()
        {
            Show();
            // Three clicks in turn: 0.6 accepted, 0.3 cancelled, empty accepted but ignored, so
            // the ratio stays 0.6.
            Answer<modifParamForm>(true, "textBoxValue", "0.6");
            Answer<modifParamForm>(false, "textBoxValue", "0.3");
            Answer<modifParamForm>(true, "textBoxValue", "");
            Click("ratio");
            Click("ratio");
            Click("ratio");
            // The dialog shows the parameter name and its current value.
            Assert.Equal("Ratio|0.8|OK|Cancel|", Seen[0]);
            Assert.EndsWith("| Ratio: 0.6", Bar());
        }

        [Fact]
        public void J14_Threshold()
        {
            Show();
            // 55.7 is shown as 55 in the bar; the cancelled 30 changes nothing.
            Answer<modifParamForm>(true, "textBoxValue", "55.7");
            Answer<modifParamForm>(false, "textBoxValue", "30");
            Click("threshold");
            Click("threshold");
            Assert.Equal("Threshold|40|OK|Cancel|", Seen[0]);
            Assert.Contains("| Threshold: 55|", Bar());
        }
    }
}
