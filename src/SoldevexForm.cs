/*
 * Runs the main window of a webcam face-capture program. A timer grabs frames, finds faces with a
 * Haar cascade and keeps a crop of the first one for the Capture button. The working mode chosen
 * from the menu decides what Capture does with that face: enroll saves it to the Data folder and
 * records its path for the selected user, verify scores it against that user's reference picture,
 * identify scores it against every named user, and test keeps the button disabled. The threshold
 * and ratio properties drive the quality gate and the match decisions, and their setters keep the
 * status bar in step. visage_frame is the state shared by the timer and the capture handler, and
 * user_id ties user selection to enrollment, verification, reference display and deletion.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using MiraTra.Resources;
using FaceLibrary;

namespace MiraTra
{
    public partial class SoldevexForm : Form
    {
        // constants
        private const int MODE_TEST = 0x1;
        /// <summary>
        /// Each mode is a distinct power of two, but setWorkingMode and buttonCapture_Click compare
        /// with ==, so workingMode holds a single mode at a time, not a combination.
        /// </summary>
        private const int MODE_ENROLL = 0x2;
        private const int MODE_VERIFY = 0x4;
        private const int MODE_SHOW_ALL = 0x8;
        private const int MODE_IDENTIFY = 0x10;
        private const int MODE_SHOW_USER = 0x20;

        // variables
        private int workingMode;
        /// <summary>
        /// Fetched once in the constructor from SoldevexDB.getDB and used for every user and
        /// picture record.
        /// </summary>
        private SoldevexDB faceDB;
        /// <summary>
        /// Created when the camera is switched on and disposed when it is switched off; timer_Tick
        /// reads from it, so the timer may only run while it exists.
        /// </summary>
        private Capture capture_webcam;
        /// <summary>
        /// Camera index handed to Capture; it starts at 0, is changed only by the Camera menu, and
        /// takes effect the next time the camera is switched on.
        /// </summary>
        private int id_webcam;
        /// <summary>
        /// Loaded in SoldevexForm_Load; timer_Tick needs it, so the form must have loaded before
        /// the camera is switched on.
        /// </summary>
        private HaarCascade haar;
        // set the minimum score threshold
        public short threshold
        {
            // Used three ways: the quality gate needs more than three times this value, verify
            // accepts a score equal to or above it, and identify needs a score above it.
            get {return _threshold;}
            // Writing through the property rather than _threshold keeps the status label in step;
            // the load handler and the Parameters menu both do so.
            set { _threshold = value; toolStripStatusThreshold.Text = "| Threshold: " + _threshold;}
        }
        // set the ratio used for matching
        public double ratio
        {
            get { return _ratio; }
            // Passed unchanged to every FaceRecognition.computeRGBSURF call; it is set to 0.8 at
            // load.
            set { _ratio = value; toolStripStatusRatio.Text = "| Ratio: " + _ratio; }
        }
        // set current user name
        public string UserName
        {
            get { return _UserName; }
            // An empty name, as set by identify mode and by user deletion, leaves the label
            // reading just "User: ".
            set { _UserName = value; toolStripStatusUser.Text = "User: " + _UserName; }
        }

        private string _UserName;
        /// <summary>
        /// Id returned by faceDB.addUser in select_user. Enroll, verify, show reference and delete
        /// all act on it, so it keeps the last chosen user even after identify mode clears
        /// UserName.
        /// </summary>
        private long user_id;
        private short _threshold;
        private double _ratio;

        /// <summary>
        /// Latest cropped face. It stays null until the first detection, which buttonCapture_Click
        /// checks, and a tick without a face leaves the previous crop in place.
        /// </summary>
        private Image<Bgr, Byte> visage_frame;
        /// <summary>
        /// In verify mode it can be rebound to a resized copy, leaving visage_frame untouched.
        /// </summary>
        private Image<Bgr, Byte> capture_frame;


        /// <summary>
        /// The database handle is fetched before the controls exist, and the About box is shown
        /// modally inside the constructor, so the main window appears only after it is closed.
        /// </summary>
        public SoldevexForm()
        {
            faceDB = SoldevexDB.getDB();
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            AboutBox ab = new AboutBox();
            ab.StartPosition = FormStartPosition.CenterScreen;
            ab.ShowDialog();
        }

        // form loading
        private void SoldevexForm_Load(object sender, EventArgs e)
        {
            // chargement des variables du capteur
            setWorkingMode(MODE_TEST);
            // Pictures from enroll mode and from add-user-from-picture are saved under this
            // folder, relative to the working directory, so it is created before any capture.
            if (!Directory.Exists("Data"))
            {
                Directory.CreateDirectory("Data");
            }

            // chargement des criteres d'analyse
            ratio = 0.8;
            // Both assignments go through the property setters, which fill the ratio and threshold
            // status labels.
            threshold = 40;

            //chargement du pattern haar
            haar = new HaarCascade("Resources\\haarcascade_frontalface_alt2.xml");
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.StartPosition = FormStartPosition.CenterScreen;
            ab.ShowDialog();
        }

        /// <summary>
        /// timer.Enabled is the on/off state. If opening the camera throws, the exception is
        /// swallowed before the timer starts, so everything stays in the off state.
        /// </summary>
        private void activateCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (timer.Enabled == false)
            {
                try
                {
                    capture_webcam = new Capture(id_webcam);
                    timer.Enabled = true;
                    activateCameraToolStripMenuItem.Checked = true;
                    buttonActivate.Text = "Desactivate camera";
                }
                catch{}
            }
            else
            {
                // The three pictures are cleared so no frame from the stopped camera stays on
                // screen; visage_frame is kept, so Capture can still use the last face.
                capture_webcam.Dispose();
                timer.Enabled = false;
                activateCameraToolStripMenuItem.Checked = false;
                buttonActivate.Text = "Activate camera";
                pictureBoxLView.Image = null;
                pictureBoxEFace.Image = null;
                pictureBoxResult.Image = null;
            }
        }

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            // Both the button and the menu item go through one toggle, so the button text and the
            // menu check mark agree.
            activateCameraToolStripMenuItem_Click(null, null);
        }


        /// <summary>
        /// Runs every 40 ms on the UI thread. Each tick flips the frame, detects faces on a grey
        /// copy with a minimum size of one eighth of the frame (80x60 for a 640x480 frame), crops
        /// the first face into visage_frame, boxes it and shows the frame.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // A null frame skips the tick. The frame is disposed when this block ends, which is
            // why the face is kept through Copy and not as a reference into it.
            using (Image<Bgr, Byte> image_frame = capture_webcam.QueryFrame())
            {
                if (image_frame != null)
                {
                    // on renverse l'image pour avoir un traitement symetrique (pour le placement du visage)
                    image_frame._Flip(FLIP.HORIZONTAL);

                    // ayant besoin d'une image en niveaux de gris pour effectuer le traitement, on cree cette image temporaire
                    using (Image<Gray, Byte> gray_frame = image_frame.Convert<Gray, Byte>())
                    {
                        // detection du visage sur l'image
                        MCvAvgComp[] faces_frame = gray_frame.DetectHaarCascade(haar, 1.4, 4, HAAR_DETECTION_TYPE.DO_CANNY_PRUNING, new Size(image_frame.Width / 8, image_frame.Height / 8))[0];

                        // envoi des coordonnees du visage sur l'image video
                        if (faces_frame.GetLength(0) > 0)
                        {
                            // Inflate widens the rectangle by 16 px on every side, so a 100x100
                            // detection at (50,40) becomes 132x132 at (34,24). It changes the
                            // array element in place; copying faces_frame[0] into a local first
                            // would lose the change for the ROI and the box below.
                            faces_frame[0].rect.Inflate(16, 16);

                            // extraction d'une image du visage
                            image_frame.ROI = faces_frame[0].rect;
                            // Copy takes only the ROI. The ROI must be cleared before the full
                            // frame is drawn and shown, or the live view would show just the face.
                            // The last tick's face and pictures are released as they are replaced.
                            if (visage_frame != null)
                            {
                                visage_frame.Dispose();
                            }
                            visage_frame = image_frame.Copy();

                            image_frame.ROI = Rectangle.Empty;

                            if (pictureBoxEFace.Image != null)
                            {
                                pictureBoxEFace.Image.Dispose();
                            }
                            pictureBoxEFace.Image = visage_frame.ToBitmap();

                            // The box is drawn after the copy is taken and the ROI is cleared, so
                            // the outline shows in the live view but not in visage_frame.
                            image_frame.Draw(faces_frame[0].rect, new Bgr(Double.MaxValue, Double.MaxValue, 0), 3);
                        }
                        if (pictureBoxLView.Image != null)
                        {
                            pictureBoxLView.Image.Dispose();
                        }
                        // The frame is shown on every tick, whether or not a face was found.
                        pictureBoxLView.Image = image_frame.ToBitmap();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the title, the status label and the menu check marks for one mode, then stores it.
        /// A value with no case, such as MODE_SHOW_ALL, keeps the old title, shows "error" in the
        /// status bar and unchecks all four items.
        /// </summary>
        private void setWorkingMode(int mode)
        {
            string workingModeStr = "error";
            switch (mode)
            {
                case MODE_TEST:
                {
                    workingModeStr = "| Working mode : Test";
                    this.Text = " MiraTra - Test mode : nothing is saved";
                    break;
                }
                case MODE_ENROLL:
                {
                    workingModeStr = "| Working mode : Enroll user";
                    this.Text = " MiraTra - Enroll mode : enrolled data are added to user";
                    break;
                }
                case MODE_VERIFY:
                {
                    workingModeStr = "| Working mode : Verify"; 
                    this.Text = " MiraTra - Verification mode : system tries to authenticate users";
                    break;
                }
                case MODE_IDENTIFY:
                {
                    workingModeStr = "| Working mode : Identify";
                    this.Text = " MiraTra - Identification mode : system tries to auhtenticate users";
                    break;
                }
            }
            toolStripStatusWMode.Text = workingModeStr;
            testModeToolStripMenuItem.Checked = mode == MODE_TEST;
            enrollModeToolStripMenuItem.Checked = mode == MODE_ENROLL;
            verifyModeToolStripMenuItem.Checked = mode == MODE_VERIFY;
            identifyToolStripMenuItem.Checked = mode == MODE_IDENTIFY;
            workingMode = mode;
        }

        /// <summary>
        /// Clears the result text, then asks for a user; readOnly is false from enroll and true
        /// from verify. On OK with a non-empty name, faceDB.addUser supplies the user_id that later
        /// captures use.
        /// </summary>
        private void select_user(bool readOnly)
        {
            reset();

            InputBoxResult result = UserSelectionForm.Show(readOnly);

            if (result.OK && result.Text != "")
            {
                // affichage du test
                richTextBoxResult.ScrollToCaret();
                richTextBoxResult.AppendText("User name : " + result.Text + "\n");
                // enregistrement du login
                UserName = result.Text;
                // enregistrement des infos dans la DB
                user_id = faceDB.addUser(UserName);
            }
            else
            {
                richTextBoxResult.ScrollToCaret();
                richTextBoxResult.AppendText("#ERROR#\n");
                // no user was chosen, so nothing is captured for the last one
                testModeToolStripMenuItem_Click(null, null);
            }
        }

        private void reset()
        {
            //vider les textes
            richTextBoxResult.ResetText();
        }

        private void testModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setWorkingMode(MODE_TEST);
            buttonCapture.Enabled = false;
        }

        /// <summary>
        /// The mode is set before select_user, so a cancelled selection, which switches back to
        /// test mode, has the last word and disables Capture again.
        /// </summary>
        private void enrollModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setWorkingMode(MODE_ENROLL);
            buttonCapture.Enabled = true;
            select_user(false);
        }

        private void verifyModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setWorkingMode(MODE_VERIFY);
            buttonCapture.Enabled = true;
            select_user(true);
        }

        /// <summary>
        /// Identify compares against all users, so no user is asked for.
        /// </summary>
        private void identifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setWorkingMode(MODE_IDENTIFY);
            buttonCapture.Enabled = true;
            UserName = "";
        }

        // capture done
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            // Nothing happens until the timer has found at least one face.
            if(visage_frame != null)
            {
                // capture_frame refers to the same image as visage_frame. The next tick disposes
                // it, so it is used within this click only.
                capture_frame = visage_frame;
                
                // enroll mode
                if (workingMode == MODE_ENROLL)
                {
                    // show the extracted face
                    pictureBoxResult.Image = capture_frame.ToBitmap();

                    // save it in db
                    string path = "Data\\" + DateTime.Now.ToString("yyyyddMMHHmmssfff") + ".jpg";
                    // The face is saved only if its quality is more than three times the
                    // threshold: with a threshold of 40, a quality of 121 saves it and 120 does
                    // not.
                    int quality = FaceRecognition.computeQualityRGBSURF(capture_frame);

                    if (quality > (threshold * 3))
                    {
                        // The file is written before its path is recorded for user_id, so the
                        // record points to a file that exists.
                        capture_frame.Save(path);

                        richTextBoxResult.AppendText("Quality: " + quality + "\n");
                        richTextBoxResult.AppendText("Face " + DateTime.Now.ToString("yyyyddMMHHmmss") + " acquired\n");
                        richTextBoxResult.ScrollToCaret();

                        faceDB.addFileData(user_id, path);
                    }
                    else
                    {
                        richTextBoxResult.AppendText("Quality: " + quality + "\n");
                        richTextBoxResult.AppendText("Face " + DateTime.Now.ToString("yyyyddMMHHmmss") + " not acquired - quality is insufficient\n");
                        richTextBoxResult.ScrollToCaret();
                    }
                }
                //  verif or identify mode
                if (workingMode == MODE_VERIFY)
                {
                    // Any exception while loading, resizing or comparing is caught, and its
                    // message is appended to the result box.
                    try
                    {
                        // retrieve reference face
                        string refPath = faceDB.getFileData(user_id);
                        Image<Bgr, byte> refImg = new Image<Bgr, byte>(refPath);

                        // compare 
                        if (refImg.Height > capture_frame.Height)
                        {
                            // Both pictures are brought to the same height before they are joined.
                            // With a 200 px reference and a 160 px capture, the scale is 1.25 and
                            // the capture grows to 200 px; equal heights take the else branch with
                            // a scale of 1.
                            float scale = (float)refImg.Height / capture_frame.Height; //calcul du ratio
                            capture_frame = capture_frame.Resize(scale, INTER.CV_INTER_AREA);
                        }
                        else
                        {
                            float scale = (float)capture_frame.Height / refImg.Height; //calcul du ratio
                            refImg = refImg.Resize(scale, INTER.CV_INTER_AREA);
                        }

                            // The reference goes on the left and the capture on the right of the
                            // side-by-side picture.
                            Image<Bgr, Byte> ImageMatching = refImg.ConcateHorizontal(capture_frame);
                            // ImageMatching is passed by ref so the call can update it before it
                            // is shown.
                            int num_matches = FaceRecognition.computeRGBSURF(capture_frame, refImg, ratio, ref ImageMatching);

                        richTextBoxResult.AppendText("Score = " + num_matches + "\n");

                        // show matching image
                        pictureBoxResult.Image = ImageMatching.ToBitmap();

                        // redirect to result
                        if (num_matches < threshold)
                        {
                            // A score below the threshold is a rejection: with a threshold of 40,
                            // 39 matches fail and 40 pass.
                            resultForm.Show(UserName, false);
                        }
                        else
                        {
                            resultForm.Show(UserName, true);
                        }
                    } catch (Exception e1)
                    {
                        richTextBoxResult.AppendText(e1.Message);
                    }
                }
                else if (workingMode == MODE_IDENTIFY)
                {
                    try
                    {
                        // Because max starts at 0, a user must score at least 1 to be chosen, and
                        // the strict comparison keeps the first user met in Hashtable order when
                        // scores tie.
                        int score = 0;
                        int max = 0;
                        string maxName = null;

                        // foreach user in dB
                        Hashtable usersHash = faceDB.getUsers();
                        foreach (long key in usersHash.Keys)
                        {
                            // Users with an empty name are skipped.
                            if (((string)usersHash[key]) != "")
                            {
                                string refPath = faceDB.getFileData(key);
                                Image<Bgr, byte> refImg = new Image<Bgr, byte>(refPath);

                                //find matches  
                                score = FaceRecognition.computeRGBSURF(capture_frame, refImg, ratio);
                                refImg.Dispose();

                                // check if score is max
                                if (score > max)
                                {
                                    max = score;
                                    maxName = (string)usersHash[key];
                                }
                            }
                        }
                        // redirect to result with chosen user name
                        if (maxName != null && max > threshold)
                        {
                            // This check is strict: with a threshold of 40 the best user needs 41
                            // matches, one more than verify mode asks for.
                            resultForm.Show(maxName, true);
                        }
                        else
                        {
                            richTextBoxResult.AppendText("Identification impossible.\n");
                            richTextBoxResult.ScrollToCaret();
                        }
                    }
                    catch (Exception e1)
                    {
                        richTextBoxResult.AppendText("Identification impossible !\n");
                        richTextBoxResult.AppendText(e1.Message + "\n");
                        richTextBoxResult.ScrollToCaret();
                    }
                }
            }
        }

        private void camera0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the stored index changes; a running camera keeps going until it is switched off
            // and on again.
            id_webcam = 0;
        }

        private void camera1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            id_webcam = 1;
        }

        private void camera2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            id_webcam = 2;
        }

        private void ratioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current ratio, and the returned text is parsed with the
            // current culture.
            InputBoxResult result = modifParamForm.Show("Ratio", ratio);
            if (result.OK)
            {
                ratio = Convert.ToDouble(result.Text);
            }
        }

        private void thresholdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InputBoxResult result = modifParamForm.Show("Threshold", threshold);
            if (result.OK)
            {
                // The text is parsed as a double and then cast to short, so 42.9 becomes 42.
                threshold = (short)Convert.ToDouble(result.Text);
            }
        }

        private void showFaceReferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // retrieve reference face
            string refPath = faceDB.getFileData(user_id);
            // with no user chosen, or none with a picture, there is nothing to show
            if (refPath == null)
            {
                return;
            }
            // The reference is loaded anew on each call and shown in the result pane.
            Image<Bgr, byte> refImg = new Image<Bgr, byte>(refPath);

            // show it
            pictureBoxResult.Image = refImg.ToBitmap();
        }

        private void deleteUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on user_id, the last user chosen, then clears the name and returns to test mode
            // through setWorkingMode alone, which does not change the Capture button.
            faceDB.desactivateUser(user_id);
            UserName = "";
            setWorkingMode(MODE_TEST);
            richTextBoxResult.AppendText("User deleted.\n");
            richTextBoxResult.ScrollToCaret();
        }

        /// <summary>
        /// Applies the same quality gate as enroll mode, but the picture comes from a file and is
        /// used whole, without face detection. It is stored under the dialog's result.UserId, not
        /// user_id.
        /// </summary>
        private void addUserFromPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InputBoxResult result = addPictureUserForm.Show(false);
            if (result.OK && result.Text != "")
            {
                richTextBoxResult.ScrollToCaret();
                richTextBoxResult.AppendText("User name: " + result.Text + " added\n");

                Image<Bgr, byte> img = new Image<Bgr, byte>(result.File);
                string path = "Data\\" + DateTime.Now.ToString("yyyyddMMHHmmssfff") + ".jpg";
                int quality = FaceRecognition.computeQualityRGBSURF(img);
                if (quality > (threshold * 3))
                {
                    img.Save(path);

                    richTextBoxResult.AppendText("Quality: " + quality + "\n");
                    richTextBoxResult.AppendText("Face " + DateTime.Now.ToString("yyyyddMMHHmmss") + " acquired\n");
                    richTextBoxResult.ScrollToCaret();

                    // Registering the corresponding file path in DB for the selected ID
                    faceDB.addFileData(result.UserId, path);
                }
                else
                {
                    richTextBoxResult.AppendText("Quality: " + quality + "\n");
                    richTextBoxResult.AppendText("Face " + DateTime.Now.ToString("yyyyddMMHHmmss") + " not acquired - quality is insufficient\n");
                    richTextBoxResult.ScrollToCaret();
                }

            }
            else
            {
                richTextBoxResult.ScrollToCaret();
                richTextBoxResult.AppendText("#ERROR#\n");
            }
        }

    }
}
