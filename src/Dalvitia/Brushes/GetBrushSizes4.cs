/*
 * Supplies one fixed layout through IBrushModel: every property and method returns hard-coded
 * constants and reads no fields or inputs, so members can be called in any order and any number of
 * times with the same result. The boolean properties are flags for the consumer to read, the color
 * and font properties give styling, and the Get methods return BrushModel values whose colorx,
 * colory, colorw and colorh numbers line up as left, top, width and height of boxes. Each call
 * builds new BrushModel, List, Color and Font objects, so a caller can change what it gets without
 * affecting later calls.
 */
using System.Collections.Generic;
using System.Drawing;
using Dalvitia.Models;

namespace Dalvitia.Brushes
{
    public class GetBrushSizes4 : IBrushModel
    {
        /// <summary>
        /// The flags from here down are constants with no setter, so changing a behaviour means
        /// editing the returned literal; nothing at runtime can switch them.
        /// </summary>
        public bool BaslikBold
        {
            get
            {
                return false;
            }
        }

        public bool ColorBirinci
        {
            get
            {
                return false;
            }
        }

        public bool DrawBorder
        {
            get
            {
                return true;
            }
        }

        public bool Rounded
        {
            get
            {
                return false;
            }
        }

        public bool KullaniciAdiOrtala
        {
            get
            {
                return false;
            }
        }

        public bool BirinciYaz
        {
            get
            {
                return true;
            }
        }

        public bool AciklamaAyriYaz
        {
            get
            {
                return false;
            }
        }

        public bool AdresCenter
        {
            get
            {
                return false;
            }
        }

        public bool AdresWebBirlikte
        {
            get
            {
                return false;
            }
        }

        public bool BaslikArkaBoya
        {
            get
            {
                return false;
            }
        }

        public bool BirinciBorder
        {
            get
            {
                return true;
            }
        }

        public bool BirinciCenter
        {
            get
            {
                return true;
            }
        }

        public bool BaslikCenter
        {
            get
            {
                return true;
            }
        }

        public bool NotCenter
        {
            get
            {
                return false;
            }
        }

        public bool KusMarkasiYaz
        {
            get
            {
                return true;
            }
        }

        public float BaslikBosluk
        {
            get
            {
                return 20f;
            }
        }

        /// <summary>
        /// Parsed from an HTML hex string by ColorTranslator.FromHtml on every read. The color is
        /// returned even though BaslikArkaBoya is false, so whether it is applied is up to the
        /// consumer.
        /// </summary>
        public Color BaslikArkaBoyaRenk
        {
            get
            {
                return ColorTranslator.FromHtml("#FFF5B1");
            }
        }

        public Color BasliklarColor
        {
            get
            {
                return Color.Red;
            }
        }

        public Color BirinciRenk
        {
            get
            {
                return Color.White;
            }
        }

        public Color KusMarkasiColor
        {
            get
            {
                return Color.Red;
            }
        }

        public Color sahipcolor
        {
            get
            {
                return Color.Black;
            }
        }

        public bool KullaniciAdiYaz
        {
            get
            {
                return true;
            }
        }

        public bool AdresYaz
        {
            get
            {
                return true;
            }
        }

        public bool ProfilEkle
        {
            get
            {
                return false;
            }
        }

        public bool WriteMail
        {
            get
            {
                return true;
            }
        }

        public bool WriteWeb
        {
            get
            {
                return true;
            }
        }

        public bool WriteBirinciNot
        {
            get
            {
                return true;
            }
        }

        public bool WritePhone
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// One box from x 313 to 499 and y 82 to 428. Its width of 186 matches the width of every
        /// box returned by GetErkek1 and GetDisi1.
        /// </summary>
        public BrushModel GetBirinci1()
        {
            BrushModel model = new BrushModel();
            model.colorx = 313f;
            model.colory = 82f;
            model.colorw = 186f;
            model.colorh = 346f;
            return model;
        }

        /// <summary>
        /// Returns a BrushModel with none of its four values set, so they keep whatever BrushModel
        /// starts them at. GetBirinci3 does the same.
        /// </summary>
        public BrushModel GetBirinci2()
        {
            BrushModel model = new BrushModel();
            return model;
        }

        public BrushModel GetBirinci3()
        {
            BrushModel model = new BrushModel();
            return model;
        }

        /// <summary>
        /// Spans y 61.3 to 77.3 (61.3 + 16). GetAdres starts at the same x and at y 78.1, so the
        /// two boxes stack with a 0.8 gap.
        /// </summary>
        public BrushModel GetKullaniciAdi()
        {
            BrushModel model = new BrushModel();
            model.colorx = 27.8f;
            model.colory = 61.3f;
            model.colorw = 249.5f;
            model.colorh = 16f;
            return model;
        }

        public BrushModel GetAdres()
        {
            BrushModel model = new BrushModel();
            model.colorx = 27.8f;
            model.colory = 78.1f;
            model.colorw = 250f;
            model.colorh = 38.5f;
            return model;
        }

        /// <summary>
        /// GetPhone, GetMail and GetWeb share one column: x 536.1, width 228.6, height 16.1.
        /// Ordered by y they run Phone at 49.2, Mail at 74.7, Web at 98.2. That gives steps of 25.5
        /// and 23.5 and leaves gaps of 9.4 and 7.4 between boxes. Keep these together when moving
        /// the column.
        /// </summary>
        public BrushModel GetMail()
        {
            BrushModel model = new BrushModel();
            model.colorx = 536.1f;
            model.colory = 74.7f;
            model.colorw = 228.6f;
            model.colorh = 16.1f;
            return model;
        }

        public BrushModel GetWeb()
        {
            BrushModel model = new BrushModel();
            model.colorx = 536.1f;
            model.colory = 98.2f;
            model.colorw = 228.6f;
            model.colorh = 16.1f;
            return model;
        }

        public BrushModel GetPhone()
        {
            BrushModel model = new BrushModel();
            model.colorx = 536.1f;
            model.colory = 49.2f;
            model.colorw = 228.6f;
            model.colorh = 16.1f;
            return model;
        }

        /// <summary>
        /// Spans x 79.5 to 244.5 and y 24.6 to 44.6.
        /// </summary>
        public BrushModel GetMarka()
        {
            BrushModel model = new BrushModel();
            model.colorx = 79.5f;
            model.colory = 24.6f;
            model.colorw = 165f;
            model.colorh = 20f;
            return model;
        }

        /// <summary>
        /// Spans x 268 to 534, ending just left of the 536.1 column used by GetPhone, GetMail and
        /// GetWeb.
        /// </summary>
        public BrushModel GetKusMarkasi()
        {
            BrushModel model = new BrushModel();
            model.colorx = 268f;
            model.colory = 25f;
            model.colorw = 266f;
            model.colorh = 33f;
            return model;
        }

        /// <summary>
        /// Spans x 14.7 to 189.8 and y 17.4 to 259.3. It covers the same area as the GetMarka box
        /// and part of the GetKullaniciAdi box.
        /// </summary>
        public BrushModel GetMark1()
        {
            BrushModel model = new BrushModel();
            model.colorx = 14.7f;
            model.colory = 17.4f;
            model.colorw = 175.1f;
            model.colorh = 241.9f;
            return model;
        }

        /// <summary>
        /// Returns seven boxes in a fixed order, so any index a caller uses depends on this
        /// sequence. Index 0 is the single 186 by 247 box at y 264, ending at 511. Indexes 1 and 2
        /// are the second row at y 589, ending at 836, right one first. Indexes 3 to 6 are 186 by
        /// 113 boxes: 3 and 4 on the right at y 893 and 1018, then 5 and 6 on the left at y 893 and
        /// 1019. The first of each lower pair ends at 1006.
        /// </summary>
        public List<BrushModel> GetErkek1()
        {
            List<BrushModel> models = new List<BrushModel>();
            BrushModel model0 = new BrushModel();
            model0.colorx = 555f;
            model0.colory = 264f;
            model0.colorw = 186f;
            model0.colorh = 247f;
            models.Add(model0);
            BrushModel model = new BrushModel();
            model.colorx = 617f;
            model.colory = 589f;
            model.colorw = 186f;
            model.colorh = 247f;
            models.Add(model);
            BrushModel model2 = new BrushModel();
            model2.colorx = 210f;
            model2.colory = 589f;
            model2.colorw = 186f;
            model2.colorh = 247f;
            models.Add(model2);
            BrushModel model3 = new BrushModel();
            model3.colorx = 616f;
            model3.colory = 893f;
            model3.colorw = 186f;
            model3.colorh = 113f;
            models.Add(model3);
            BrushModel model4 = new BrushModel();
            model4.colorx = 616f;
            model4.colory = 1018f;
            model4.colorw = 186f;
            model4.colorh = 113f;
            models.Add(model4);
            BrushModel model5 = new BrushModel();
            model5.colorx = 205f;
            model5.colory = 893f;
            model5.colorw = 186f;
            model5.colorh = 113f;
            models.Add(model5);
            BrushModel model6 = new BrushModel();
            model6.colorx = 205f;
            model6.colory = 1019f;
            model6.colorw = 186f;
            model6.colorh = 113f;
            models.Add(model6);
            return models;
        }

        /// <summary>
        /// Same seven-box shape and order as GetErkek1, with the same sizes and rows, but every box
        /// sits further left. For example, index 1 is at x 420 here against 617 there (197 less),
        /// and index 5 is at 11 against 205. Index 4 uses y 1019, where GetErkek1 uses 1018.
        /// </summary>
        public List<BrushModel> GetDisi1()
        {
            List<BrushModel> models = new List<BrushModel>();
            BrushModel model0 = new BrushModel();
            model0.colorx = 75.6f;
            model0.colory = 264f;
            model0.colorw = 186f;
            model0.colorh = 247f;
            models.Add(model0);
            BrushModel model = new BrushModel();
            model.colorx = 420f;
            model.colory = 589f;
            model.colorw = 186f;
            model.colorh = 247f;
            models.Add(model);
            BrushModel model2 = new BrushModel();
            model2.colorx = 14f;
            model2.colory = 589f;
            model2.colorw = 186f;
            model2.colorh = 247f;
            models.Add(model2);
            BrushModel model3 = new BrushModel();
            model3.colorx = 419f;
            model3.colory = 893f;
            model3.colorw = 186f;
            model3.colorh = 113f;
            models.Add(model3);
            BrushModel model4 = new BrushModel();
            model4.colorx = 419f;
            model4.colory = 1019f;
            model4.colorw = 186f;
            model4.colorh = 113f;
            models.Add(model4);
            BrushModel model5 = new BrushModel();
            model5.colorx = 11f;
            model5.colory = 893f;
            model5.colorw = 186f;
            model5.colorh = 113f;
            models.Add(model5);
            BrushModel model6 = new BrushModel();
            model6.colorx = 11f;
            model6.colory = 1019f;
            model6.colorw = 186f;
            model6.colorh = 113f;
            models.Add(model6);
            return models;
        }

        /// <summary>
        /// Returns a new empty list, so a caller looping over it draws nothing. GetErkek3, GetDisi2
        /// and GetDisi3 do the same.
        /// </summary>
        public List<BrushModel> GetErkek2()
        {
            return new List<BrushModel>();
        }

        public List<BrushModel> GetErkek3()
        {
            return new List<BrushModel>();
        }

        public List<BrushModel> GetDisi2()
        {
            return new List<BrushModel>();
        }

        public List<BrushModel> GetDisi3()
        {
            return new List<BrushModel>();
        }

        /// <summary>
        /// Returns fifteen entries that set only colorx and colory; colorw and colorh stay at
        /// BrushModel's starting values. The entries fall into rows at y 84.5, 265, 590, 896 and
        /// about 1020. Within each row, x mostly steps down from about 784 through 587 and 376 to
        /// 180. Entries are added in a set order, so callers pairing them by index depend on that
        /// order.
        /// </summary>
        public List<BrushModel> GetColors()
        {
            List<BrushModel> models = new List<BrushModel>();
            BrushModel model = new BrushModel();
            model.colorx = 481f;
            model.colory = 84.5f;
            models.Add(model);
            BrushModel model2 = new BrushModel();
            model2.colorx = 723f;
            model2.colory = 265f;
            models.Add(model2);
            BrushModel model3 = new BrushModel();
            model3.colorx = 244f;
            model3.colory = 265f;
            models.Add(model3);
            BrushModel model4 = new BrushModel();
            model4.colorx = 784f;
            model4.colory = 590f;
            models.Add(model4);
            BrushModel model5 = new BrushModel();
            model5.colorx = 587f;
            model5.colory = 590f;
            models.Add(model5);
            BrushModel model6 = new BrushModel();
            model6.colorx = 376f;
            model6.colory = 590f;
            models.Add(model6);
            BrushModel model7 = new BrushModel();
            model7.colorx = 180f;
            model7.colory = 590f;
            models.Add(model7);
            BrushModel model8 = new BrushModel();
            model8.colorx = 784f;
            model8.colory = 896f;
            models.Add(model8);
            BrushModel model9 = new BrushModel();
            model9.colorx = 586.5f;
            model9.colory = 896f;
            models.Add(model9);
            BrushModel model10 = new BrushModel();
            model10.colorx = 784f;
            model10.colory = 1020.4f;
            models.Add(model10);
            BrushModel model11 = new BrushModel();
            model11.colorx = 587f;
            model11.colory = 1020.4f;
            models.Add(model11);
            BrushModel model12 = new BrushModel();
            model12.colorx = 373f;
            model12.colory = 896f;
            models.Add(model12);
            BrushModel model13 = new BrushModel();
            model13.colorx = 178f;
            model13.colory = 896f;
            models.Add(model13);
            BrushModel model14 = new BrushModel();
            model14.colorx = 374f;
            model14.colory = 1020f;
            models.Add(model14);
            BrushModel model15 = new BrushModel();
            model15.colorx = 179f;
            model15.colory = 1020f;
            models.Add(model15);
            return models;
        }

        /// <summary>
        /// Each read builds a new Font object from the family name string, at 9 points bold. A
        /// caller that reads this property repeatedly gets a separate instance each time.
        /// </summary>
        public Font sahipfont
        {
            get
            {
                return new Font("Sakkal Majalla", 9f, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Returns eight two-point segments as four pairs, each pair a horizontal line followed by
        /// a vertical tick. The pairs sit at y 551 and 870, each on a left span of 121 to 305 and a
        /// right span of 508 to 692.
        /// </summary>
        public List<Point[]> YatayCizgiler()
        {
            List<Point[]> lines = new List<Point[]>();
            // The 184-unit horizontal line from x 121 to 305 has its midpoint at (121 + 305) / 2 =
            // 213. The next segment drops from that midpoint by 14, from 551 to 565.
            lines.Add(new Point[2] { new Point(121, 551), new Point(305, 551) });
            lines.Add(new Point[2] { new Point(213, 551), new Point(213, 565) });
            // The right span works the same way: (508 + 692) / 2 = 600, which is where its 14-unit
            // tick hangs.
            lines.Add(new Point[2] { new Point(508, 551), new Point(692, 551) });
            lines.Add(new Point[2] { new Point(600, 551), new Point(600, 565) });
            // The lower pairs repeat the two spans at y 870 with ticks down to 884. If a span's
            // ends move, its tick's x must move with the midpoint.
            lines.Add(new Point[2] { new Point(121, 870), new Point(305, 870) });
            lines.Add(new Point[2] { new Point(213, 870), new Point(213, 884) });
            lines.Add(new Point[2] { new Point(508, 870), new Point(692, 870) });
            lines.Add(new Point[2] { new Point(600, 870), new Point(600, 884) });
            return lines;
        }
    }
}
