#region using

using System.Drawing;
using System.Web;
using System.Windows.Forms;

#endregion

namespace talrovel
{
    public partial class frmSendMsg : Form
    {
        /// <summary>
        /// Panel starts hidden; each picture's Tag "[m:N]" matches its name's number.
        /// </summary>
        private void InitializeEmojiPanel()
        {
            panelEmoji.Controls.Add(pBoxEM98);
            panelEmoji.Controls.Add(pBoxEM99);
            panelEmoji.Controls.Add(pBoxEM236);
            panelEmoji.Controls.Add(pBoxEM229);
            panelEmoji.Controls.Add(pBoxEM238);
            panelEmoji.Controls.Add(pBoxEM239);
            panelEmoji.Controls.Add(pBoxEM240);
            panelEmoji.Controls.Add(pBoxEM243);
            panelEmoji.Controls.Add(pBoxEM244);
            panelEmoji.Controls.Add(pBoxEM111);
            panelEmoji.Controls.Add(pBoxEM112);
            panelEmoji.Controls.Add(pBoxEM113);
            panelEmoji.Controls.Add(pBoxEM114);
            panelEmoji.Controls.Add(pBoxEM237);
            panelEmoji.Controls.Add(pBoxEM106);
            panelEmoji.Controls.Add(pBoxEM107);
            panelEmoji.Controls.Add(pBoxEM108);
            panelEmoji.Controls.Add(pBoxEM109);
            panelEmoji.Controls.Add(pBoxEM110);
            panelEmoji.Controls.Add(pBoxEM43);
            panelEmoji.Controls.Add(pBoxEM44);
            panelEmoji.Controls.Add(pBoxEM103);
            panelEmoji.Controls.Add(pBoxEM104);
            panelEmoji.Controls.Add(pBoxEM105);
            panelEmoji.Controls.Add(pBoxEM137);
            panelEmoji.Controls.Add(pBoxEM138);
            panelEmoji.Controls.Add(pBoxEM141);
            panelEmoji.Controls.Add(pBoxEM62);
            panelEmoji.Controls.Add(pBoxEM63);
            panelEmoji.Controls.Add(pBoxEM69);
            panelEmoji.Controls.Add(pBoxEM40);
            panelEmoji.Controls.Add(pBoxEM87);
            panelEmoji.Controls.Add(pBoxEM41);
            panelEmoji.Controls.Add(pBoxEM42);
            panelEmoji.Controls.Add(pBoxEM67);
            panelEmoji.Controls.Add(pBoxEM80);
            panelEmoji.Controls.Add(pBoxEM77);
            panelEmoji.Controls.Add(pBoxEM72);
            panelEmoji.Controls.Add(pBoxEM71);
            panelEmoji.Controls.Add(pBoxEM74);
            panelEmoji.Controls.Add(pBoxEM78);
            panelEmoji.Controls.Add(pBoxEM79);
            panelEmoji.Controls.Add(pBoxEM73);
            panelEmoji.Controls.Add(pBoxEM66);
            panelEmoji.Controls.Add(pBoxEM48);
            panelEmoji.Controls.Add(pBoxEM65);
            panelEmoji.Controls.Add(pBoxEM68);
            panelEmoji.Controls.Add(pBoxEM76);
            panelEmoji.Controls.Add(pBoxEM75);
            panelEmoji.Controls.Add(pBoxEM210);
            panelEmoji.Controls.Add(pBoxEM46);
            panelEmoji.Controls.Add(pBoxEM47);
            panelEmoji.Controls.Add(pBoxEM49);
            panelEmoji.Controls.Add(pBoxEM208);
            panelEmoji.Controls.Add(pBoxEM246);
            panelEmoji.Controls.Add(pBoxEM204);
            panelEmoji.Controls.Add(pBoxEM53);
            panelEmoji.Controls.Add(pBoxEM54);
            panelEmoji.Controls.Add(pBoxEM51);
            panelEmoji.Controls.Add(pBoxEM207);
            panelEmoji.Controls.Add(pBoxEM242);
            panelEmoji.Controls.Add(pBoxEM56);
            panelEmoji.Controls.Add(pBoxEM55);
            panelEmoji.Controls.Add(pBoxEM60);
            panelEmoji.Controls.Add(pBoxEM206);
            panelEmoji.Controls.Add(pBoxEM57);
            panelEmoji.Controls.Add(pBoxEM52);
            panelEmoji.Controls.Add(pBoxEM241);
            panelEmoji.Controls.Add(pBoxEM61);
            panelEmoji.Controls.Add(pBoxEM205);
            panelEmoji.Controls.Add(pBoxEM209);
            panelEmoji.Controls.Add(pBoxEM58);
            panelEmoji.Controls.Add(pBoxEM59);
            panelEmoji.Controls.Add(label10);
            panelEmoji.Controls.Add(pBoxEM50);
            panelEmoji.Location = new System.Drawing.Point(12, 385);
            panelEmoji.Name = "panelEmoji";
            panelEmoji.Size = new System.Drawing.Size(452, 83);
            panelEmoji.TabIndex = 13;
            panelEmoji.Visible = false;
            // 
            // pBoxEM214
            // 
            pBoxEM214.Cursor = Cursors.Hand;
            pBoxEM214.Image = Properties.Resources._214;
            pBoxEM214.Location = new System.Drawing.Point(105, 270);
            pBoxEM214.Name = "pBoxEM214";
            pBoxEM214.Size = new System.Drawing.Size(20, 20);
            pBoxEM214.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM214.TabIndex = 276;
            pBoxEM214.TabStop = false;
            pBoxEM214.Tag = "[m:214]";
            // 
            // pBoxEM221
            // 
            pBoxEM221.Cursor = Cursors.Hand;
            pBoxEM221.Image = Properties.Resources._221;
            pBoxEM221.Location = new System.Drawing.Point(2, 270);
            pBoxEM221.Name = "pBoxEM221";
            pBoxEM221.Size = new System.Drawing.Size(20, 20);
            pBoxEM221.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM221.TabIndex = 275;
            pBoxEM221.TabStop = false;
            pBoxEM221.Tag = "[m:221]";
            // 
            // pBoxEM222
            // 
            pBoxEM222.Cursor = Cursors.Hand;
            pBoxEM222.Image = Properties.Resources._222;
            pBoxEM222.Location = new System.Drawing.Point(21, 270);
            pBoxEM222.Name = "pBoxEM222";
            pBoxEM222.Size = new System.Drawing.Size(20, 20);
            pBoxEM222.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM222.TabIndex = 274;
            pBoxEM222.TabStop = false;
            pBoxEM222.Tag = "[m:222]";
            // 
            // pBoxEM223
            // 
            pBoxEM223.Cursor = Cursors.Hand;
            pBoxEM223.Image = Properties.Resources._223;
            pBoxEM223.Location = new System.Drawing.Point(42, 270);
            pBoxEM223.Name = "pBoxEM223";
            pBoxEM223.Size = new System.Drawing.Size(20, 20);
            pBoxEM223.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM223.TabIndex = 273;
            pBoxEM223.TabStop = false;
            pBoxEM223.Tag = "[m:223]";
            // 
            // pBoxEM218
            // 
            pBoxEM218.Cursor = Cursors.Hand;
            pBoxEM218.Image = Properties.Resources._218;
            pBoxEM218.Location = new System.Drawing.Point(63, 270);
            pBoxEM218.Name = "pBoxEM218";
            pBoxEM218.Size = new System.Drawing.Size(20, 20);
            pBoxEM218.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM218.TabIndex = 272;
            pBoxEM218.TabStop = false;
            pBoxEM218.Tag = "[m:218]";
            // 
            // pBoxEM213
            // 
            pBoxEM213.Cursor = Cursors.Hand;
            pBoxEM213.Image = Properties.Resources._213;
            pBoxEM213.Location = new System.Drawing.Point(85, 270);
            pBoxEM213.Name = "pBoxEM213";
            pBoxEM213.Size = new System.Drawing.Size(20, 20);
            pBoxEM213.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM213.TabIndex = 271;
            pBoxEM213.TabStop = false;
            pBoxEM213.Tag = "[m:213]";
            // 
            // pBoxEM185
            // 
            pBoxEM185.Cursor = Cursors.Hand;
            pBoxEM185.Image = Properties.Resources._185;
            pBoxEM185.Location = new System.Drawing.Point(315, 249);
            pBoxEM185.Name = "pBoxEM185";
            pBoxEM185.Size = new System.Drawing.Size(20, 20);
            pBoxEM185.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM185.TabIndex = 270;
            pBoxEM185.TabStop = false;
            pBoxEM185.Tag = "[m:185]";
            // 
            // pBoxEM186
            // 
            pBoxEM186.Cursor = Cursors.Hand;
            pBoxEM186.Image = Properties.Resources._186;
            pBoxEM186.Location = new System.Drawing.Point(336, 249);
            pBoxEM186.Name = "pBoxEM186";
            pBoxEM186.Size = new System.Drawing.Size(20, 20);
            pBoxEM186.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM186.TabIndex = 269;
            pBoxEM186.TabStop = false;
            pBoxEM186.Tag = "[m:186]";
            // 
            // pBoxEM187
            // 
            pBoxEM187.Cursor = Cursors.Hand;
            pBoxEM187.Image = Properties.Resources._187;
            pBoxEM187.Location = new System.Drawing.Point(357, 249);
            pBoxEM187.Name = "pBoxEM187";
            pBoxEM187.Size = new System.Drawing.Size(20, 20);
            pBoxEM187.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM187.TabIndex = 268;
            pBoxEM187.TabStop = false;
            pBoxEM187.Tag = "[m:187]";
            // 
            // pBoxEM216
            // 
            pBoxEM216.Cursor = Cursors.Hand;
            pBoxEM216.Image = Properties.Resources._216;
            pBoxEM216.Location = new System.Drawing.Point(378, 249);
            pBoxEM216.Name = "pBoxEM216";
            pBoxEM216.Size = new System.Drawing.Size(20, 20);
            pBoxEM216.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM216.TabIndex = 267;
            pBoxEM216.TabStop = false;
            pBoxEM216.Tag = "[m:216]";
            // 
            // pBoxEM220
            // 
            pBoxEM220.Cursor = Cursors.Hand;
            pBoxEM220.Image = Properties.Resources._220;
            pBoxEM220.Location = new System.Drawing.Point(399, 249);
            pBoxEM220.Name = "pBoxEM220";
            pBoxEM220.Size = new System.Drawing.Size(20, 20);
            pBoxEM220.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM220.TabIndex = 266;
            pBoxEM220.TabStop = false;
            pBoxEM220.Tag = "[m:220]";
            // 
            // pBoxEM155
            // 
            pBoxEM155.Cursor = Cursors.Hand;
            pBoxEM155.Image = Properties.Resources._155;
            pBoxEM155.Location = new System.Drawing.Point(210, 249);
            pBoxEM155.Name = "pBoxEM155";
            pBoxEM155.Size = new System.Drawing.Size(20, 20);
            pBoxEM155.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM155.TabIndex = 265;
            pBoxEM155.TabStop = false;
            pBoxEM155.Tag = "[m:155]";
            // 
            // pBoxEM157
            // 
            pBoxEM157.Cursor = Cursors.Hand;
            pBoxEM157.Image = Properties.Resources._157;
            pBoxEM157.Location = new System.Drawing.Point(231, 249);
            pBoxEM157.Name = "pBoxEM157";
            pBoxEM157.Size = new System.Drawing.Size(20, 20);
            pBoxEM157.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM157.TabIndex = 264;
            pBoxEM157.TabStop = false;
            pBoxEM157.Tag = "[m:157]";
            // 
            // pBoxEM158
            // 
            pBoxEM158.Cursor = Cursors.Hand;
            pBoxEM158.Image = Properties.Resources._158;
            pBoxEM158.Location = new System.Drawing.Point(252, 249);
            pBoxEM158.Name = "pBoxEM158";
            pBoxEM158.Size = new System.Drawing.Size(20, 20);
            pBoxEM158.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM158.TabIndex = 263;
            pBoxEM158.TabStop = false;
            pBoxEM158.Tag = "[m:158]";
            // 
            // pBoxEM156
            // 
            pBoxEM156.Cursor = Cursors.Hand;
            pBoxEM156.Image = Properties.Resources._156;
            pBoxEM156.Location = new System.Drawing.Point(273, 249);
            pBoxEM156.Name = "pBoxEM156";
            pBoxEM156.Size = new System.Drawing.Size(20, 20);
            pBoxEM156.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM156.TabIndex = 262;
            pBoxEM156.TabStop = false;
            pBoxEM156.Tag = "[m:156]";
            // 
            // pBoxEM161
            // 
            pBoxEM161.Cursor = Cursors.Hand;
            pBoxEM161.Image = Properties.Resources._161;
            pBoxEM161.Location = new System.Drawing.Point(294, 249);
            pBoxEM161.Name = "pBoxEM161";
            pBoxEM161.Size = new System.Drawing.Size(20, 20);
            pBoxEM161.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM161.TabIndex = 261;
            pBoxEM161.TabStop = false;
            pBoxEM161.Tag = "[m:161]";
            // 
            // pBoxEM211
            // 
            pBoxEM211.Cursor = Cursors.Hand;
            pBoxEM211.Image = Properties.Resources._211;
            pBoxEM211.Location = new System.Drawing.Point(105, 249);
            pBoxEM211.Name = "pBoxEM211";
            pBoxEM211.Size = new System.Drawing.Size(20, 20);
            pBoxEM211.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM211.TabIndex = 260;
            pBoxEM211.TabStop = false;
            pBoxEM211.Tag = "[m:211]";
            // 
            // pBoxEM36
            // 
            pBoxEM36.Cursor = Cursors.Hand;
            pBoxEM36.Image = Properties.Resources._36;
            pBoxEM36.Location = new System.Drawing.Point(126, 249);
            pBoxEM36.Name = "pBoxEM36";
            pBoxEM36.Size = new System.Drawing.Size(20, 20);
            pBoxEM36.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM36.TabIndex = 259;
            pBoxEM36.TabStop = false;
            pBoxEM36.Tag = "[m:36]";
            // 
            // pBoxEM37
            // 
            pBoxEM37.Cursor = Cursors.Hand;
            pBoxEM37.Image = Properties.Resources._37;
            pBoxEM37.Location = new System.Drawing.Point(147, 249);
            pBoxEM37.Name = "pBoxEM37";
            pBoxEM37.Size = new System.Drawing.Size(20, 20);
            pBoxEM37.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM37.TabIndex = 258;
            pBoxEM37.TabStop = false;
            pBoxEM37.Tag = "[m:37]";
            // 
            // pBoxEM38
            // 
            pBoxEM38.Cursor = Cursors.Hand;
            pBoxEM38.Image = Properties.Resources._38;
            pBoxEM38.Location = new System.Drawing.Point(168, 249);
            pBoxEM38.Name = "pBoxEM38";
            pBoxEM38.Size = new System.Drawing.Size(20, 20);
            pBoxEM38.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM38.TabIndex = 257;
            pBoxEM38.TabStop = false;
            pBoxEM38.Tag = "[m:38]";
            // 
            // pBoxEM39
            // 
            pBoxEM39.Cursor = Cursors.Hand;
            pBoxEM39.Image = Properties.Resources._39;
            pBoxEM39.Location = new System.Drawing.Point(189, 249);
            pBoxEM39.Name = "pBoxEM39";
            pBoxEM39.Size = new System.Drawing.Size(20, 20);
            pBoxEM39.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM39.TabIndex = 256;
            pBoxEM39.TabStop = false;
            pBoxEM39.Tag = "[m:39]";
            // 
            // pBoxEM217
            // 
            pBoxEM217.Cursor = Cursors.Hand;
            pBoxEM217.Image = Properties.Resources._217;
            pBoxEM217.Location = new System.Drawing.Point(2, 249);
            pBoxEM217.Name = "pBoxEM217";
            pBoxEM217.Size = new System.Drawing.Size(20, 20);
            pBoxEM217.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM217.TabIndex = 255;
            pBoxEM217.TabStop = false;
            pBoxEM217.Tag = "[m:217]";
            // 
            // pBoxEM224
            // 
            pBoxEM224.Cursor = Cursors.Hand;
            pBoxEM224.Image = Properties.Resources._224;
            pBoxEM224.Location = new System.Drawing.Point(21, 249);
            pBoxEM224.Name = "pBoxEM224";
            pBoxEM224.Size = new System.Drawing.Size(20, 20);
            pBoxEM224.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM224.TabIndex = 254;
            pBoxEM224.TabStop = false;
            pBoxEM224.Tag = "[m:224]";
            // 
            // pBoxEM225
            // 
            pBoxEM225.Cursor = Cursors.Hand;
            pBoxEM225.Image = Properties.Resources._225;
            pBoxEM225.Location = new System.Drawing.Point(42, 249);
            pBoxEM225.Name = "pBoxEM225";
            pBoxEM225.Size = new System.Drawing.Size(20, 20);
            pBoxEM225.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM225.TabIndex = 253;
            pBoxEM225.TabStop = false;
            pBoxEM225.Tag = "[m:225]";
            // 
            // pBoxEM159
            // 
            pBoxEM159.Cursor = Cursors.Hand;
            pBoxEM159.Image = Properties.Resources._159;
            pBoxEM159.Location = new System.Drawing.Point(63, 249);
            pBoxEM159.Name = "pBoxEM159";
            pBoxEM159.Size = new System.Drawing.Size(20, 20);
            pBoxEM159.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM159.TabIndex = 252;
            pBoxEM159.TabStop = false;
            pBoxEM159.Tag = "[m:159]";
            // 
            // pBoxEM45
            // 
            pBoxEM45.Cursor = Cursors.Hand;
            pBoxEM45.Image = Properties.Resources._45;
            pBoxEM45.Location = new System.Drawing.Point(84, 249);
            pBoxEM45.Name = "pBoxEM45";
            pBoxEM45.Size = new System.Drawing.Size(20, 20);
            pBoxEM45.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM45.TabIndex = 251;
            pBoxEM45.TabStop = false;
            pBoxEM45.Tag = "[m:45]";
            // 
            // pBoxEM126
            // 
            pBoxEM126.Cursor = Cursors.Hand;
            pBoxEM126.Image = Properties.Resources._126;
            pBoxEM126.Location = new System.Drawing.Point(315, 228);
            pBoxEM126.Name = "pBoxEM126";
            pBoxEM126.Size = new System.Drawing.Size(20, 20);
            pBoxEM126.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM126.TabIndex = 250;
            pBoxEM126.TabStop = false;
            pBoxEM126.Tag = "[m:126]";
            // 
            // pBoxEM139
            // 
            pBoxEM139.Cursor = Cursors.Hand;
            pBoxEM139.Image = Properties.Resources._139;
            pBoxEM139.Location = new System.Drawing.Point(336, 228);
            pBoxEM139.Name = "pBoxEM139";
            pBoxEM139.Size = new System.Drawing.Size(20, 20);
            pBoxEM139.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM139.TabIndex = 249;
            pBoxEM139.TabStop = false;
            pBoxEM139.Tag = "[m:139]";
            // 
            // pBoxEM140
            // 
            pBoxEM140.Cursor = Cursors.Hand;
            pBoxEM140.Image = Properties.Resources._140;
            pBoxEM140.Location = new System.Drawing.Point(357, 228);
            pBoxEM140.Name = "pBoxEM140";
            pBoxEM140.Size = new System.Drawing.Size(20, 20);
            pBoxEM140.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM140.TabIndex = 248;
            pBoxEM140.TabStop = false;
            pBoxEM140.Tag = "[m:140]";
            // 
            // pBoxEM151
            // 
            pBoxEM151.Cursor = Cursors.Hand;
            pBoxEM151.Image = Properties.Resources._151;
            pBoxEM151.Location = new System.Drawing.Point(378, 228);
            pBoxEM151.Name = "pBoxEM151";
            pBoxEM151.Size = new System.Drawing.Size(20, 20);
            pBoxEM151.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM151.TabIndex = 247;
            pBoxEM151.TabStop = false;
            pBoxEM151.Tag = "[m:151]";
            // 
            // pBoxEM219
            // 
            pBoxEM219.Cursor = Cursors.Hand;
            pBoxEM219.Image = Properties.Resources._219;
            pBoxEM219.Location = new System.Drawing.Point(399, 228);
            pBoxEM219.Name = "pBoxEM219";
            pBoxEM219.Size = new System.Drawing.Size(20, 20);
            pBoxEM219.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM219.TabIndex = 246;
            pBoxEM219.TabStop = false;
            pBoxEM219.Tag = "[m:219]";
            // 
            // pBoxEM173
            // 
            pBoxEM173.Cursor = Cursors.Hand;
            pBoxEM173.Image = Properties.Resources._173;
            pBoxEM173.Location = new System.Drawing.Point(210, 228);
            pBoxEM173.Name = "pBoxEM173";
            pBoxEM173.Size = new System.Drawing.Size(20, 20);
            pBoxEM173.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM173.TabIndex = 245;
            pBoxEM173.TabStop = false;
            pBoxEM173.Tag = "[m:173]";
            // 
            // pBoxEM174
            // 
            pBoxEM174.Cursor = Cursors.Hand;
            pBoxEM174.Image = Properties.Resources._174;
            pBoxEM174.Location = new System.Drawing.Point(231, 228);
            pBoxEM174.Name = "pBoxEM174";
            pBoxEM174.Size = new System.Drawing.Size(20, 20);
            pBoxEM174.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM174.TabIndex = 244;
            pBoxEM174.TabStop = false;
            pBoxEM174.Tag = "[m:174]";
            // 
            // pBoxEM175
            // 
            pBoxEM175.Cursor = Cursors.Hand;
            pBoxEM175.Image = Properties.Resources._175;
            pBoxEM175.Location = new System.Drawing.Point(252, 228);
            pBoxEM175.Name = "pBoxEM175";
            pBoxEM175.Size = new System.Drawing.Size(20, 20);
            pBoxEM175.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM175.TabIndex = 243;
            pBoxEM175.TabStop = false;
            pBoxEM175.Tag = "[m:175]";
            // 
            // pBoxEM164
            // 
            pBoxEM164.Cursor = Cursors.Hand;
            pBoxEM164.Image = Properties.Resources._164;
            pBoxEM164.Location = new System.Drawing.Point(273, 228);
            pBoxEM164.Name = "pBoxEM164";
            pBoxEM164.Size = new System.Drawing.Size(20, 20);
            pBoxEM164.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM164.TabIndex = 242;
            pBoxEM164.TabStop = false;
            pBoxEM164.Tag = "[m:164]";
            // 
            // pBoxEM163
            // 
            pBoxEM163.Cursor = Cursors.Hand;
            pBoxEM163.Image = Properties.Resources._163;
            pBoxEM163.Location = new System.Drawing.Point(294, 228);
            pBoxEM163.Name = "pBoxEM163";
            pBoxEM163.Size = new System.Drawing.Size(20, 20);
            pBoxEM163.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM163.TabIndex = 241;
            pBoxEM163.TabStop = false;
            pBoxEM163.Tag = "[m:163]";
            // 
            // pBoxEM168
            // 
            pBoxEM168.Cursor = Cursors.Hand;
            pBoxEM168.Image = Properties.Resources._168;
            pBoxEM168.Location = new System.Drawing.Point(105, 228);
            pBoxEM168.Name = "pBoxEM168";
            pBoxEM168.Size = new System.Drawing.Size(20, 20);
            pBoxEM168.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM168.TabIndex = 240;
            pBoxEM168.TabStop = false;
            pBoxEM168.Tag = "[m:168]";
            // 
            // pBoxEM169
            // 
            pBoxEM169.Cursor = Cursors.Hand;
            pBoxEM169.Image = Properties.Resources._169;
            pBoxEM169.Location = new System.Drawing.Point(126, 228);
            pBoxEM169.Name = "pBoxEM169";
            pBoxEM169.Size = new System.Drawing.Size(20, 20);
            pBoxEM169.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM169.TabIndex = 239;
            pBoxEM169.TabStop = false;
            pBoxEM169.Tag = "[m:169]";
            // 
            // pBoxEM170
            // 
            pBoxEM170.Cursor = Cursors.Hand;
            pBoxEM170.Image = Properties.Resources._170;
            pBoxEM170.Location = new System.Drawing.Point(147, 228);
            pBoxEM170.Name = "pBoxEM170";
            pBoxEM170.Size = new System.Drawing.Size(20, 20);
            pBoxEM170.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM170.TabIndex = 238;
            pBoxEM170.TabStop = false;
            pBoxEM170.Tag = "[m:170]";
            // 
            // pBoxEM171
            // 
            pBoxEM171.Cursor = Cursors.Hand;
            pBoxEM171.Image = Properties.Resources._171;
            pBoxEM171.Location = new System.Drawing.Point(168, 228);
            pBoxEM171.Name = "pBoxEM171";
            pBoxEM171.Size = new System.Drawing.Size(20, 20);
            pBoxEM171.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM171.TabIndex = 237;
            pBoxEM171.TabStop = false;
            pBoxEM171.Tag = "[m:171]";
            // 
            // pBoxEM172
            // 
            pBoxEM172.Cursor = Cursors.Hand;
            pBoxEM172.Image = Properties.Resources._172;
            pBoxEM172.Location = new System.Drawing.Point(189, 228);
            pBoxEM172.Name = "pBoxEM172";
            pBoxEM172.Size = new System.Drawing.Size(20, 20);
            pBoxEM172.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM172.TabIndex = 236;
            pBoxEM172.TabStop = false;
            pBoxEM172.Tag = "[m:172]";
            // 
            // pBoxEM64
            // 
            pBoxEM64.Cursor = Cursors.Hand;
            pBoxEM64.Image = Properties.Resources._64;
            pBoxEM64.Location = new System.Drawing.Point(2, 228);
            pBoxEM64.Name = "pBoxEM64";
            pBoxEM64.Size = new System.Drawing.Size(20, 20);
            pBoxEM64.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM64.TabIndex = 235;
            pBoxEM64.TabStop = false;
            pBoxEM64.Tag = "[m:64]";
            // 
            // pBoxEM70
            // 
            pBoxEM70.Cursor = Cursors.Hand;
            pBoxEM70.Image = Properties.Resources._70;
            pBoxEM70.Location = new System.Drawing.Point(21, 228);
            pBoxEM70.Name = "pBoxEM70";
            pBoxEM70.Size = new System.Drawing.Size(20, 20);
            pBoxEM70.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM70.TabIndex = 234;
            pBoxEM70.TabStop = false;
            pBoxEM70.Tag = "[m:70]";
            // 
            // pBoxEM165
            // 
            pBoxEM165.Cursor = Cursors.Hand;
            pBoxEM165.Image = Properties.Resources._165;
            pBoxEM165.Location = new System.Drawing.Point(42, 228);
            pBoxEM165.Name = "pBoxEM165";
            pBoxEM165.Size = new System.Drawing.Size(20, 20);
            pBoxEM165.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM165.TabIndex = 233;
            pBoxEM165.TabStop = false;
            pBoxEM165.Tag = "[m:165]";
            // 
            // pBoxEM166
            // 
            pBoxEM166.Cursor = Cursors.Hand;
            pBoxEM166.Image = Properties.Resources._166;
            pBoxEM166.Location = new System.Drawing.Point(63, 228);
            pBoxEM166.Name = "pBoxEM166";
            pBoxEM166.Size = new System.Drawing.Size(20, 20);
            pBoxEM166.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM166.TabIndex = 232;
            pBoxEM166.TabStop = false;
            pBoxEM166.Tag = "[m:166]";
            // 
            // pBoxEM167
            // 
            pBoxEM167.Cursor = Cursors.Hand;
            pBoxEM167.Image = Properties.Resources._167;
            pBoxEM167.Location = new System.Drawing.Point(84, 228);
            pBoxEM167.Name = "pBoxEM167";
            pBoxEM167.Size = new System.Drawing.Size(20, 20);
            pBoxEM167.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM167.TabIndex = 231;
            pBoxEM167.TabStop = false;
            pBoxEM167.Tag = "[m:167]";
            // 
            // pBoxEM198
            // 
            pBoxEM198.Cursor = Cursors.Hand;
            pBoxEM198.Image = Properties.Resources._198;
            pBoxEM198.Location = new System.Drawing.Point(315, 207);
            pBoxEM198.Name = "pBoxEM198";
            pBoxEM198.Size = new System.Drawing.Size(20, 20);
            pBoxEM198.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM198.TabIndex = 230;
            pBoxEM198.TabStop = false;
            pBoxEM198.Tag = "[m:198]";
            // 
            // pBoxEM199
            // 
            pBoxEM199.Cursor = Cursors.Hand;
            pBoxEM199.Image = Properties.Resources._199;
            pBoxEM199.Location = new System.Drawing.Point(336, 207);
            pBoxEM199.Name = "pBoxEM199";
            pBoxEM199.Size = new System.Drawing.Size(20, 20);
            pBoxEM199.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM199.TabIndex = 229;
            pBoxEM199.TabStop = false;
            pBoxEM199.Tag = "[m:199]";
            // 
            // pBoxEM200
            // 
            pBoxEM200.Cursor = Cursors.Hand;
            pBoxEM200.Image = Properties.Resources._200;
            pBoxEM200.Location = new System.Drawing.Point(357, 207);
            pBoxEM200.Name = "pBoxEM200";
            pBoxEM200.Size = new System.Drawing.Size(20, 20);
            pBoxEM200.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM200.TabIndex = 228;
            pBoxEM200.TabStop = false;
            pBoxEM200.Tag = "[m:200]";
            // 
            // pBoxEM85
            // 
            pBoxEM85.Cursor = Cursors.Hand;
            pBoxEM85.Image = Properties.Resources._85;
            pBoxEM85.Location = new System.Drawing.Point(378, 207);
            pBoxEM85.Name = "pBoxEM85";
            pBoxEM85.Size = new System.Drawing.Size(20, 20);
            pBoxEM85.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM85.TabIndex = 227;
            pBoxEM85.TabStop = false;
            pBoxEM85.Tag = "[m:85]";
            // 
            // pBoxEM132
            // 
            pBoxEM132.Cursor = Cursors.Hand;
            pBoxEM132.Image = Properties.Resources._132;
            pBoxEM132.Location = new System.Drawing.Point(399, 207);
            pBoxEM132.Name = "pBoxEM132";
            pBoxEM132.Size = new System.Drawing.Size(20, 20);
            pBoxEM132.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM132.TabIndex = 226;
            pBoxEM132.TabStop = false;
            pBoxEM132.Tag = "[m:132]";
            // 
            // pBoxEM189
            // 
            pBoxEM189.Cursor = Cursors.Hand;
            pBoxEM189.Image = Properties.Resources._189;
            pBoxEM189.Location = new System.Drawing.Point(210, 207);
            pBoxEM189.Name = "pBoxEM189";
            pBoxEM189.Size = new System.Drawing.Size(20, 20);
            pBoxEM189.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM189.TabIndex = 225;
            pBoxEM189.TabStop = false;
            pBoxEM189.Tag = "[m:189]";
            // 
            // pBoxEM192
            // 
            pBoxEM192.Cursor = Cursors.Hand;
            pBoxEM192.Image = Properties.Resources._192;
            pBoxEM192.Location = new System.Drawing.Point(231, 207);
            pBoxEM192.Name = "pBoxEM192";
            pBoxEM192.Size = new System.Drawing.Size(20, 20);
            pBoxEM192.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM192.TabIndex = 224;
            pBoxEM192.TabStop = false;
            pBoxEM192.Tag = "[m:192]";
            // 
            // pBoxEM190
            // 
            pBoxEM190.Cursor = Cursors.Hand;
            pBoxEM190.Image = Properties.Resources._190;
            pBoxEM190.Location = new System.Drawing.Point(252, 207);
            pBoxEM190.Name = "pBoxEM190";
            pBoxEM190.Size = new System.Drawing.Size(20, 20);
            pBoxEM190.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM190.TabIndex = 223;
            pBoxEM190.TabStop = false;
            pBoxEM190.Tag = "[m:190]";
            // 
            // pBoxEM194
            // 
            pBoxEM194.Cursor = Cursors.Hand;
            pBoxEM194.Image = Properties.Resources._194;
            pBoxEM194.Location = new System.Drawing.Point(273, 207);
            pBoxEM194.Name = "pBoxEM194";
            pBoxEM194.Size = new System.Drawing.Size(20, 20);
            pBoxEM194.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM194.TabIndex = 222;
            pBoxEM194.TabStop = false;
            pBoxEM194.Tag = "[m:194]";
            // 
            // pBoxEM195
            // 
            pBoxEM195.Cursor = Cursors.Hand;
            pBoxEM195.Image = Properties.Resources._195;
            pBoxEM195.Location = new System.Drawing.Point(294, 207);
            pBoxEM195.Name = "pBoxEM195";
            pBoxEM195.Size = new System.Drawing.Size(20, 20);
            pBoxEM195.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM195.TabIndex = 221;
            pBoxEM195.TabStop = false;
            pBoxEM195.Tag = "[m:195]";
            // 
            // pBoxEM179
            // 
            pBoxEM179.Cursor = Cursors.Hand;
            pBoxEM179.Image = Properties.Resources._179;
            pBoxEM179.Location = new System.Drawing.Point(105, 207);
            pBoxEM179.Name = "pBoxEM179";
            pBoxEM179.Size = new System.Drawing.Size(20, 20);
            pBoxEM179.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM179.TabIndex = 220;
            pBoxEM179.TabStop = false;
            pBoxEM179.Tag = "[m:179]";
            // 
            // pBoxEM182
            // 
            pBoxEM182.Cursor = Cursors.Hand;
            pBoxEM182.Image = Properties.Resources._182;
            pBoxEM182.Location = new System.Drawing.Point(126, 207);
            pBoxEM182.Name = "pBoxEM182";
            pBoxEM182.Size = new System.Drawing.Size(20, 20);
            pBoxEM182.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM182.TabIndex = 219;
            pBoxEM182.TabStop = false;
            pBoxEM182.Tag = "[m:182]";
            // 
            // pBoxEM183
            // 
            pBoxEM183.Cursor = Cursors.Hand;
            pBoxEM183.Image = Properties.Resources._183;
            pBoxEM183.Location = new System.Drawing.Point(147, 207);
            pBoxEM183.Name = "pBoxEM183";
            pBoxEM183.Size = new System.Drawing.Size(20, 20);
            pBoxEM183.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM183.TabIndex = 218;
            pBoxEM183.TabStop = false;
            pBoxEM183.Tag = "[m:183]";
            // 
            // pBoxEM188
            // 
            pBoxEM188.Cursor = Cursors.Hand;
            pBoxEM188.Image = Properties.Resources._188;
            pBoxEM188.Location = new System.Drawing.Point(168, 207);
            pBoxEM188.Name = "pBoxEM188";
            pBoxEM188.Size = new System.Drawing.Size(20, 20);
            pBoxEM188.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM188.TabIndex = 217;
            pBoxEM188.TabStop = false;
            pBoxEM188.Tag = "[m:188]";
            // 
            // pBoxEM203
            // 
            pBoxEM203.Cursor = Cursors.Hand;
            pBoxEM203.Image = Properties.Resources._203;
            pBoxEM203.Location = new System.Drawing.Point(189, 207);
            pBoxEM203.Name = "pBoxEM203";
            pBoxEM203.Size = new System.Drawing.Size(20, 20);
            pBoxEM203.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM203.TabIndex = 216;
            pBoxEM203.TabStop = false;
            pBoxEM203.Tag = "[m:203]";
            // 
            // pBoxEM160
            // 
            pBoxEM160.Cursor = Cursors.Hand;
            pBoxEM160.Image = Properties.Resources._160;
            pBoxEM160.Location = new System.Drawing.Point(2, 207);
            pBoxEM160.Name = "pBoxEM160";
            pBoxEM160.Size = new System.Drawing.Size(20, 20);
            pBoxEM160.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM160.TabIndex = 215;
            pBoxEM160.TabStop = false;
            pBoxEM160.Tag = "[m:160]";
            // 
            // pBoxEM162
            // 
            pBoxEM162.Cursor = Cursors.Hand;
            pBoxEM162.Image = Properties.Resources._162;
            pBoxEM162.Location = new System.Drawing.Point(21, 207);
            pBoxEM162.Name = "pBoxEM162";
            pBoxEM162.Size = new System.Drawing.Size(20, 20);
            pBoxEM162.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM162.TabIndex = 214;
            pBoxEM162.TabStop = false;
            pBoxEM162.Tag = "[m:162]";
            // 
            // pBoxEM176
            // 
            pBoxEM176.Cursor = Cursors.Hand;
            pBoxEM176.Image = Properties.Resources._176;
            pBoxEM176.Location = new System.Drawing.Point(42, 207);
            pBoxEM176.Name = "pBoxEM176";
            pBoxEM176.Size = new System.Drawing.Size(20, 20);
            pBoxEM176.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM176.TabIndex = 213;
            pBoxEM176.TabStop = false;
            pBoxEM176.Tag = "[m:176]";
            // 
            // pBoxEM177
            // 
            pBoxEM177.Cursor = Cursors.Hand;
            pBoxEM177.Image = Properties.Resources._177;
            pBoxEM177.Location = new System.Drawing.Point(63, 207);
            pBoxEM177.Name = "pBoxEM177";
            pBoxEM177.Size = new System.Drawing.Size(20, 20);
            pBoxEM177.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM177.TabIndex = 212;
            pBoxEM177.TabStop = false;
            pBoxEM177.Tag = "[m:177]";
            // 
            // pBoxEM178
            // 
            pBoxEM178.Cursor = Cursors.Hand;
            pBoxEM178.Image = Properties.Resources._178;
            pBoxEM178.Location = new System.Drawing.Point(84, 207);
            pBoxEM178.Name = "pBoxEM178";
            pBoxEM178.Size = new System.Drawing.Size(20, 20);
            pBoxEM178.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM178.TabIndex = 211;
            pBoxEM178.TabStop = false;
            pBoxEM178.Tag = "[m:178]";
            // 
            // pBoxEM129
            // 
            pBoxEM129.Cursor = Cursors.Hand;
            pBoxEM129.Image = Properties.Resources._129;
            pBoxEM129.Location = new System.Drawing.Point(315, 186);
            pBoxEM129.Name = "pBoxEM129";
            pBoxEM129.Size = new System.Drawing.Size(20, 20);
            pBoxEM129.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM129.TabIndex = 210;
            pBoxEM129.TabStop = false;
            pBoxEM129.Tag = "[m:129]";
            // 
            // pBoxEM130
            // 
            pBoxEM130.Cursor = Cursors.Hand;
            pBoxEM130.Image = Properties.Resources._130;
            pBoxEM130.Location = new System.Drawing.Point(336, 186);
            pBoxEM130.Name = "pBoxEM130";
            pBoxEM130.Size = new System.Drawing.Size(20, 20);
            pBoxEM130.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM130.TabIndex = 209;
            pBoxEM130.TabStop = false;
            pBoxEM130.Tag = "[m:130]";
            // 
            // pBoxEM131
            // 
            pBoxEM131.Cursor = Cursors.Hand;
            pBoxEM131.Image = Properties.Resources._131;
            pBoxEM131.Location = new System.Drawing.Point(357, 186);
            pBoxEM131.Name = "pBoxEM131";
            pBoxEM131.Size = new System.Drawing.Size(20, 20);
            pBoxEM131.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM131.TabIndex = 208;
            pBoxEM131.TabStop = false;
            pBoxEM131.Tag = "[m:131]";
            // 
            // pBoxEM143
            // 
            pBoxEM143.Cursor = Cursors.Hand;
            pBoxEM143.Image = Properties.Resources._143;
            pBoxEM143.Location = new System.Drawing.Point(378, 186);
            pBoxEM143.Name = "pBoxEM143";
            pBoxEM143.Size = new System.Drawing.Size(20, 20);
            pBoxEM143.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM143.TabIndex = 207;
            pBoxEM143.TabStop = false;
            pBoxEM143.Tag = "[m:143]";
            // 
            // pBoxEM144
            // 
            pBoxEM144.Cursor = Cursors.Hand;
            pBoxEM144.Image = Properties.Resources._144;
            pBoxEM144.Location = new System.Drawing.Point(399, 186);
            pBoxEM144.Name = "pBoxEM144";
            pBoxEM144.Size = new System.Drawing.Size(20, 20);
            pBoxEM144.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM144.TabIndex = 206;
            pBoxEM144.TabStop = false;
            pBoxEM144.Tag = "[m:144]";
            // 
            // pBoxEM136
            // 
            pBoxEM136.Cursor = Cursors.Hand;
            pBoxEM136.Image = Properties.Resources._136;
            pBoxEM136.Location = new System.Drawing.Point(210, 186);
            pBoxEM136.Name = "pBoxEM136";
            pBoxEM136.Size = new System.Drawing.Size(20, 20);
            pBoxEM136.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM136.TabIndex = 205;
            pBoxEM136.TabStop = false;
            pBoxEM136.Tag = "[m:136]";
            // 
            // pBoxEM83
            // 
            pBoxEM83.Cursor = Cursors.Hand;
            pBoxEM83.Image = Properties.Resources._83;
            pBoxEM83.Location = new System.Drawing.Point(231, 186);
            pBoxEM83.Name = "pBoxEM83";
            pBoxEM83.Size = new System.Drawing.Size(20, 20);
            pBoxEM83.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM83.TabIndex = 204;
            pBoxEM83.TabStop = false;
            pBoxEM83.Tag = "[m:83]";
            // 
            // pBoxEM212
            // 
            pBoxEM212.Cursor = Cursors.Hand;
            pBoxEM212.Image = Properties.Resources._212;
            pBoxEM212.Location = new System.Drawing.Point(252, 186);
            pBoxEM212.Name = "pBoxEM212";
            pBoxEM212.Size = new System.Drawing.Size(20, 20);
            pBoxEM212.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM212.TabIndex = 203;
            pBoxEM212.TabStop = false;
            pBoxEM212.Tag = "[m:212]";
            // 
            // pBoxEM127
            // 
            pBoxEM127.Cursor = Cursors.Hand;
            pBoxEM127.Image = Properties.Resources._127;
            pBoxEM127.Location = new System.Drawing.Point(273, 186);
            pBoxEM127.Name = "pBoxEM127";
            pBoxEM127.Size = new System.Drawing.Size(20, 20);
            pBoxEM127.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM127.TabIndex = 202;
            pBoxEM127.TabStop = false;
            pBoxEM127.Tag = "[m:127]";
            // 
            // pBoxEM128
            // 
            pBoxEM128.Cursor = Cursors.Hand;
            pBoxEM128.Image = Properties.Resources._128;
            pBoxEM128.Location = new System.Drawing.Point(294, 186);
            pBoxEM128.Name = "pBoxEM128";
            pBoxEM128.Size = new System.Drawing.Size(20, 20);
            pBoxEM128.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM128.TabIndex = 201;
            pBoxEM128.TabStop = false;
            pBoxEM128.Tag = "[m:128]";
            // 
            // pBoxEM97
            // 
            pBoxEM97.Cursor = Cursors.Hand;
            pBoxEM97.Image = Properties.Resources._97;
            pBoxEM97.Location = new System.Drawing.Point(105, 186);
            pBoxEM97.Name = "pBoxEM97";
            pBoxEM97.Size = new System.Drawing.Size(20, 20);
            pBoxEM97.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM97.TabIndex = 200;
            pBoxEM97.TabStop = false;
            pBoxEM97.Tag = "[m:97]";
            // 
            // pBoxEM180
            // 
            pBoxEM180.Cursor = Cursors.Hand;
            pBoxEM180.Image = Properties.Resources._180;
            pBoxEM180.Location = new System.Drawing.Point(126, 186);
            pBoxEM180.Name = "pBoxEM180";
            pBoxEM180.Size = new System.Drawing.Size(20, 20);
            pBoxEM180.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM180.TabIndex = 199;
            pBoxEM180.TabStop = false;
            pBoxEM180.Tag = "[m:180]";
            // 
            // pBoxEM84
            // 
            pBoxEM84.Cursor = Cursors.Hand;
            pBoxEM84.Image = Properties.Resources._84;
            pBoxEM84.Location = new System.Drawing.Point(147, 186);
            pBoxEM84.Name = "pBoxEM84";
            pBoxEM84.Size = new System.Drawing.Size(20, 20);
            pBoxEM84.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM84.TabIndex = 198;
            pBoxEM84.TabStop = false;
            pBoxEM84.Tag = "[m:84]";
            // 
            // pBoxEM96
            // 
            pBoxEM96.Cursor = Cursors.Hand;
            pBoxEM96.Image = Properties.Resources._96;
            pBoxEM96.Location = new System.Drawing.Point(168, 186);
            pBoxEM96.Name = "pBoxEM96";
            pBoxEM96.Size = new System.Drawing.Size(20, 20);
            pBoxEM96.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM96.TabIndex = 197;
            pBoxEM96.TabStop = false;
            pBoxEM96.Tag = "[m:96]";
            // 
            // pBoxEM181
            // 
            pBoxEM181.Cursor = Cursors.Hand;
            pBoxEM181.Image = Properties.Resources._181;
            pBoxEM181.Location = new System.Drawing.Point(189, 186);
            pBoxEM181.Name = "pBoxEM181";
            pBoxEM181.Size = new System.Drawing.Size(20, 20);
            pBoxEM181.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM181.TabIndex = 196;
            pBoxEM181.TabStop = false;
            pBoxEM181.Tag = "[m:181]";
            // 
            // pBoxEM197
            // 
            pBoxEM197.Cursor = Cursors.Hand;
            pBoxEM197.Image = Properties.Resources._197;
            pBoxEM197.Location = new System.Drawing.Point(2, 186);
            pBoxEM197.Name = "pBoxEM197";
            pBoxEM197.Size = new System.Drawing.Size(20, 20);
            pBoxEM197.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM197.TabIndex = 195;
            pBoxEM197.TabStop = false;
            pBoxEM197.Tag = "[m:197]";
            // 
            // pBoxEM196
            // 
            pBoxEM196.Cursor = Cursors.Hand;
            pBoxEM196.Image = Properties.Resources._196;
            pBoxEM196.Location = new System.Drawing.Point(21, 186);
            pBoxEM196.Name = "pBoxEM196";
            pBoxEM196.Size = new System.Drawing.Size(20, 20);
            pBoxEM196.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM196.TabIndex = 194;
            pBoxEM196.TabStop = false;
            pBoxEM196.Tag = "[m:196]";
            // 
            // pBoxEM33
            // 
            pBoxEM33.Cursor = Cursors.Hand;
            pBoxEM33.Image = Properties.Resources._33;
            pBoxEM33.Location = new System.Drawing.Point(42, 186);
            pBoxEM33.Name = "pBoxEM33";
            pBoxEM33.Size = new System.Drawing.Size(20, 20);
            pBoxEM33.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM33.TabIndex = 193;
            pBoxEM33.TabStop = false;
            pBoxEM33.Tag = "[m:33]";
            // 
            // pBoxEM34
            // 
            pBoxEM34.Cursor = Cursors.Hand;
            pBoxEM34.Image = Properties.Resources._34;
            pBoxEM34.Location = new System.Drawing.Point(63, 186);
            pBoxEM34.Name = "pBoxEM34";
            pBoxEM34.Size = new System.Drawing.Size(20, 20);
            pBoxEM34.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM34.TabIndex = 192;
            pBoxEM34.TabStop = false;
            pBoxEM34.Tag = "[m:34]";
            // 
            // pBoxEM35
            // 
            pBoxEM35.Cursor = Cursors.Hand;
            pBoxEM35.Image = Properties.Resources._35;
            pBoxEM35.Location = new System.Drawing.Point(84, 186);
            pBoxEM35.Name = "pBoxEM35";
            pBoxEM35.Size = new System.Drawing.Size(20, 20);
            pBoxEM35.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM35.TabIndex = 191;
            pBoxEM35.TabStop = false;
            pBoxEM35.Tag = "[m:35]";
            // 
            // pBoxEM32
            // 
            pBoxEM32.Cursor = Cursors.Hand;
            pBoxEM32.Image = Properties.Resources._32;
            pBoxEM32.Location = new System.Drawing.Point(273, 165);
            pBoxEM32.Name = "pBoxEM32";
            pBoxEM32.Size = new System.Drawing.Size(20, 20);
            pBoxEM32.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM32.TabIndex = 190;
            pBoxEM32.TabStop = false;
            pBoxEM32.Tag = "[m:32]";
            // 
            // pBoxEM152
            // 
            pBoxEM152.Cursor = Cursors.Hand;
            pBoxEM152.Image = Properties.Resources._152;
            pBoxEM152.Location = new System.Drawing.Point(294, 165);
            pBoxEM152.Name = "pBoxEM152";
            pBoxEM152.Size = new System.Drawing.Size(20, 20);
            pBoxEM152.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM152.TabIndex = 189;
            pBoxEM152.TabStop = false;
            pBoxEM152.Tag = "[m:152]";
            // 
            // pBoxEM117
            // 
            pBoxEM117.Cursor = Cursors.Hand;
            pBoxEM117.Image = Properties.Resources._117;
            pBoxEM117.Location = new System.Drawing.Point(315, 165);
            pBoxEM117.Name = "pBoxEM117";
            pBoxEM117.Size = new System.Drawing.Size(20, 20);
            pBoxEM117.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM117.TabIndex = 188;
            pBoxEM117.TabStop = false;
            pBoxEM117.Tag = "[m:117]";
            // 
            // pBoxEM135
            // 
            pBoxEM135.Cursor = Cursors.Hand;
            pBoxEM135.Image = Properties.Resources._135;
            pBoxEM135.Location = new System.Drawing.Point(336, 165);
            pBoxEM135.Name = "pBoxEM135";
            pBoxEM135.Size = new System.Drawing.Size(20, 20);
            pBoxEM135.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM135.TabIndex = 187;
            pBoxEM135.TabStop = false;
            pBoxEM135.Tag = "[m:135]";
            // 
            // pBoxEM153
            // 
            pBoxEM153.Cursor = Cursors.Hand;
            pBoxEM153.Image = Properties.Resources._153;
            pBoxEM153.Location = new System.Drawing.Point(399, 165);
            pBoxEM153.Name = "pBoxEM153";
            pBoxEM153.Size = new System.Drawing.Size(20, 20);
            pBoxEM153.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM153.TabIndex = 186;
            pBoxEM153.TabStop = false;
            pBoxEM153.Tag = "[m:153]";
            // 
            // pBoxEM27
            // 
            pBoxEM27.Cursor = Cursors.Hand;
            pBoxEM27.Image = Properties.Resources._27;
            pBoxEM27.Location = new System.Drawing.Point(189, 165);
            pBoxEM27.Name = "pBoxEM27";
            pBoxEM27.Size = new System.Drawing.Size(20, 20);
            pBoxEM27.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM27.TabIndex = 185;
            pBoxEM27.TabStop = false;
            pBoxEM27.Tag = "[m:27]";
            // 
            // pBoxEM154
            // 
            pBoxEM154.Cursor = Cursors.Hand;
            pBoxEM154.Image = Properties.Resources._154;
            pBoxEM154.Location = new System.Drawing.Point(357, 165);
            pBoxEM154.Name = "pBoxEM154";
            pBoxEM154.Size = new System.Drawing.Size(20, 20);
            pBoxEM154.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM154.TabIndex = 184;
            pBoxEM154.TabStop = false;
            pBoxEM154.Tag = "[m:154]";
            // 
            // pBoxEM133
            // 
            pBoxEM133.Cursor = Cursors.Hand;
            pBoxEM133.Image = Properties.Resources._133;
            pBoxEM133.Location = new System.Drawing.Point(210, 165);
            pBoxEM133.Name = "pBoxEM133";
            pBoxEM133.Size = new System.Drawing.Size(20, 20);
            pBoxEM133.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM133.TabIndex = 183;
            pBoxEM133.TabStop = false;
            pBoxEM133.Tag = "[m:133]";
            // 
            // pBoxEM28
            // 
            pBoxEM28.Cursor = Cursors.Hand;
            pBoxEM28.Image = Properties.Resources._28;
            pBoxEM28.Location = new System.Drawing.Point(231, 165);
            pBoxEM28.Name = "pBoxEM28";
            pBoxEM28.Size = new System.Drawing.Size(20, 20);
            pBoxEM28.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM28.TabIndex = 182;
            pBoxEM28.TabStop = false;
            pBoxEM28.Tag = "[m:28]";
            // 
            // pBoxEM81
            // 
            pBoxEM81.Cursor = Cursors.Hand;
            pBoxEM81.Image = Properties.Resources._81;
            pBoxEM81.Location = new System.Drawing.Point(252, 165);
            pBoxEM81.Name = "pBoxEM81";
            pBoxEM81.Size = new System.Drawing.Size(20, 20);
            pBoxEM81.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM81.TabIndex = 181;
            pBoxEM81.TabStop = false;
            pBoxEM81.Tag = "[m:81]";
            // 
            // pBoxEM125
            // 
            pBoxEM125.Cursor = Cursors.Hand;
            pBoxEM125.Image = Properties.Resources._125;
            pBoxEM125.Location = new System.Drawing.Point(105, 165);
            pBoxEM125.Name = "pBoxEM125";
            pBoxEM125.Size = new System.Drawing.Size(20, 20);
            pBoxEM125.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM125.TabIndex = 180;
            pBoxEM125.TabStop = false;
            pBoxEM125.Tag = "[m:125]";
            // 
            // pBoxEM19
            // 
            pBoxEM19.Cursor = Cursors.Hand;
            pBoxEM19.Image = Properties.Resources._19;
            pBoxEM19.Location = new System.Drawing.Point(126, 165);
            pBoxEM19.Name = "pBoxEM19";
            pBoxEM19.Size = new System.Drawing.Size(20, 20);
            pBoxEM19.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM19.TabIndex = 179;
            pBoxEM19.TabStop = false;
            pBoxEM19.Tag = "[m:19]";
            // 
            // pBoxEM100
            // 
            pBoxEM100.Cursor = Cursors.Hand;
            pBoxEM100.Image = Properties.Resources._100;
            pBoxEM100.Location = new System.Drawing.Point(378, 165);
            pBoxEM100.Name = "pBoxEM100";
            pBoxEM100.Size = new System.Drawing.Size(20, 20);
            pBoxEM100.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM100.TabIndex = 178;
            pBoxEM100.TabStop = false;
            pBoxEM100.Tag = "[m:100]";
            // 
            // pBoxEM20
            // 
            pBoxEM20.Cursor = Cursors.Hand;
            pBoxEM20.Image = Properties.Resources._20;
            pBoxEM20.Location = new System.Drawing.Point(147, 165);
            pBoxEM20.Name = "pBoxEM20";
            pBoxEM20.Size = new System.Drawing.Size(20, 20);
            pBoxEM20.SizeMode = PictureBoxSizeMode.CenterImage;
            pBoxEM20.TabIndex = 177;
            pBoxEM20.TabStop = false;
            pBoxEM20.Tag = "[m:20]";
            // 
            // pBoxEM26
            // 
            pBoxEM26.Cursor = Cursors.Hand;
            pBoxEM26.Image = Properties.Resources._26;
            pBoxEM26.Location = new System.Drawing.Point(168, 165);
            pBoxEM26.Name = "pBoxEM26";
            pBoxEM26.Size = new System.Drawing.Size(20, 20);
        }
    }
}
