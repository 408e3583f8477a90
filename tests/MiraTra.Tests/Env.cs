using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using MiraTra.Resources;

namespace MiraTra.Tests
{
    // A test's world: its own working folder, a fresh DB, the form, and a timer answering the modal
    // dialogs in the order the test expects them
    public class Env : IDisposable
    {
        public static string Bin = Path.GetDirectoryName(new Uri(typeof(Env).Assembly.CodeBase).LocalPath);
        public string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public SoldevexForm F;
        public List<string> Seen = new List<string>(); // the texts of each dialog answered
        Queue<Tuple<Type, Action<Form>>> todo = new Queue<Tuple<Type, Action<Form>>>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        string old = Environment.CurrentDirectory;
        int waited;

        // WinForms starts before OpenCV, as in the program: the other way round GTK 2 and 3 clash
        static Env()
        {
            Application.DoEvents();
        }

        public Env()
        {
            string cascade = "/Resources/haarcascade_frontalface_alt2.xml";
            Directory.CreateDirectory(Dir + "/Resources");
            File.Copy(Bin + cascade, Dir + cascade);
            Environment.CurrentDirectory = Dir;
            Environment.SetEnvironmentVariable("CAMERA_DIR", Dir + "/camera");
            NewDB();
            timer.Interval = 20;
            timer.Tick += Tick;
        }

        public static void NewDB()
        {
            typeof(SoldevexDB).GetField("db", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void On<D>(Action<Form> act)
        {
            todo.Enqueue(Tuple.Create(typeof(D), act));
            timer.Start();
        }

        // records the dialog's texts, fills the named fields and presses OK or Cancel
        public void Answer<D>(bool ok, params string[] fieldText)
        {
            On<D>(delegate(Form f)
            {
                string s = "";
                foreach (Control c in f.Controls) s += c.Text + "|";
                Seen.Add(s);
                for (int i = 0; i < fieldText.Length; i += 2) Get<Control>(f, fieldText[i]).Text = fieldText[i + 1];
                Get<Button>(f, ok ? "buttonOK" : "buttonCancel").PerformClick();
            });
        }

        void Tick(object sender, EventArgs e)
        {
            ArrayList open = new ArrayList(Application.OpenForms);
            foreach (Form f in open)
                if (todo.Count > 0 && f.GetType() == todo.Peek().Item1 && f.Visible)
                {
                    waited = 0;
                    todo.Dequeue().Item2(f);
                    return;
                }
            // an unexpected dialog, or none for 6 s: close all, so that the test ends and fails
            if (++waited > 300) foreach (Form f in open) f.Close();
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // the form as Program makes it, shown so that Load runs
        public void Show()
        {
            Answer<AboutBox>(true);
            F = new SoldevexForm();
            F.Show();
            Seen.Clear();
        }

        // a button, or a menu item named without "ToolStripMenuItem"
        public void Click(string name)
        {
            object o = Get<object>(F, name.StartsWith("button") ? name : name + "ToolStripMenuItem");
            if (o is Button) ((Button)o).PerformClick(); else ((ToolStripItem)o).PerformClick();
        }

        public string Res()
        {
            return Get<Control>(F, "richTextBoxResult").Text;
        }

        // the status bar: user, mode, threshold, ratio
        public string Bar()
        {
            string s = "";
            foreach (ToolStripItem i in Get<StatusStrip>(F, "statusStrip").Items) s += i.Text;
            return s;
        }

        public Image Pic(string box)
        {
            return Get<PictureBox>(F, "pictureBox" + box).Image;
        }

        public int Jpgs()
        {
            return Directory.GetFiles("Data", "*.jpg").Length;
        }

        // the astronaut mirrored, as the live view mirrors it back (mirrored, the face is not found)
        public void Cam(int n)
        {
            Directory.CreateDirectory(Dir + "/camera/" + n);
            Image<Bgr, byte> img = new Image<Bgr, byte>(Bin + "/astronaut.jpg");
            img._Flip(FLIP.HORIZONTAL);
            img.Save(Dir + "/camera/" + n + "/a.png");
        }

        // the live view of camera n, chosen in the menu, and one frame as the form's timer gives it
        public void Live(int n)
        {
            Cam(n);
            Show();
            Click("camera" + n);
            Click("buttonActivate");
            Frame();
        }

        public void Frame()
        {
            typeof(SoldevexForm).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new object[] { null, null });
        }

        public void Mode(string mode, string name)
        {
            Answer<UserSelectionForm>(true, "comboBoxUser", name);
            Click(mode + "Mode");
        }

        public void AddOther(string name)
        {
            Answer<addPictureUserForm>(true, "comboBoxUser", name, "textBoxFile", Bin + "/other.jpg");
            Click("addUserFromPicture");
        }

        public void Dispose()
        {
            timer.Dispose();
            if (F != null) F.Dispose();
            Environment.CurrentDirectory = old;
            Directory.Delete(Dir, true);
        }
    }
}
