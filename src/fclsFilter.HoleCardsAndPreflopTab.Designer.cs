using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WelviTia
{
    public partial class fclsFilter : Form
    {
        private void InitializeHoleCardsAndPreflopTab()
        {
            this.cbA6o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA6o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbA6o.Location = new System.Drawing.Point(6, 219);
            this.cbA6o.Name = "cbA6o";
            this.cbA6o.Size = new System.Drawing.Size(36, 24);
            this.cbA6o.TabIndex = 9;
            this.cbA6o.Text = "A6o";
            this.cbA6o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbA6o.UseVisualStyleBackColor = true;

            this.cbJ7s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ7s.Checked = true;
            this.cbJ7s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ7s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ7s.Location = new System.Drawing.Point(265, 94);
            this.cbJ7s.Name = "cbJ7s";
            this.cbJ7s.Size = new System.Drawing.Size(36, 24);
            this.cbJ7s.TabIndex = 4;
            this.cbJ7s.Text = "J7s";
            this.cbJ7s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ7s.UseVisualStyleBackColor = true;

            this.cb52s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb52s.Checked = true;
            this.cb52s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb52s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb52s.Location = new System.Drawing.Point(450, 244);
            this.cb52s.Name = "cb52s";
            this.cb52s.Size = new System.Drawing.Size(36, 24);
            this.cb52s.TabIndex = 8;
            this.cb52s.Text = "52s";
            this.cb52s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb52s.UseVisualStyleBackColor = true;

            this.cbJ6s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ6s.Checked = true;
            this.cbJ6s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ6s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ6s.Location = new System.Drawing.Point(302, 94);
            this.cbJ6s.Name = "cbJ6s";
            this.cbJ6s.Size = new System.Drawing.Size(36, 24);
            this.cbJ6s.TabIndex = 4;
            this.cbJ6s.Text = "J6s";
            this.cbJ6s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ6s.UseVisualStyleBackColor = true;

            this.cb53s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb53s.Checked = true;
            this.cb53s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb53s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb53s.Location = new System.Drawing.Point(413, 244);
            this.cb53s.Name = "cb53s";
            this.cb53s.Size = new System.Drawing.Size(36, 24);
            this.cb53s.TabIndex = 8;
            this.cb53s.Text = "53s";
            this.cb53s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb53s.UseVisualStyleBackColor = true;

            this.cbJ5s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ5s.Checked = true;
            this.cbJ5s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ5s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ5s.Location = new System.Drawing.Point(339, 94);
            this.cbJ5s.Name = "cbJ5s";
            this.cbJ5s.Size = new System.Drawing.Size(36, 24);
            this.cbJ5s.TabIndex = 4;
            this.cbJ5s.Text = "J5s";
            this.cbJ5s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ5s.UseVisualStyleBackColor = true;

            this.cb54s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb54s.Checked = true;
            this.cb54s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb54s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb54s.Location = new System.Drawing.Point(376, 244);
            this.cb54s.Name = "cb54s";
            this.cb54s.Size = new System.Drawing.Size(36, 24);
            this.cb54s.TabIndex = 8;
            this.cb54s.Text = "54s";
            this.cb54s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb54s.UseVisualStyleBackColor = true;

            this.cbJ4s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ4s.Checked = true;
            this.cbJ4s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ4s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ4s.Location = new System.Drawing.Point(376, 94);
            this.cbJ4s.Name = "cbJ4s";
            this.cbJ4s.Size = new System.Drawing.Size(36, 24);
            this.cbJ4s.TabIndex = 4;
            this.cbJ4s.Text = "J4s";
            this.cbJ4s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ4s.UseVisualStyleBackColor = true;

            this.cb55.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb55.Checked = true;
            this.cb55.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb55.Location = new System.Drawing.Point(339, 244);
            this.cb55.Name = "cb55";
            this.cb55.Size = new System.Drawing.Size(36, 24);
            this.cb55.TabIndex = 8;
            this.cb55.Text = "55";
            this.cb55.TextAlign = ContentAlignment.MiddleCenter;
            this.cb55.UseVisualStyleBackColor = true;

            this.cbJ3s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ3s.Checked = true;
            this.cbJ3s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ3s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ3s.Location = new System.Drawing.Point(413, 94);
            this.cbJ3s.Name = "cbJ3s";
            this.cbJ3s.Size = new System.Drawing.Size(36, 24);
            this.cbJ3s.TabIndex = 4;
            this.cbJ3s.Text = "J3s";
            this.cbJ3s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ3s.UseVisualStyleBackColor = true;

            this.cb65o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb65o.Checked = true;
            this.cb65o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb65o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb65o.Location = new System.Drawing.Point(302, 244);
            this.cb65o.Name = "cb65o";
            this.cb65o.Size = new System.Drawing.Size(36, 24);
            this.cb65o.TabIndex = 8;
            this.cb65o.Text = "65o";
            this.cb65o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb65o.UseVisualStyleBackColor = true;

            this.cbJ2s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ2s.Checked = true;
            this.cbJ2s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ2s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ2s.Location = new System.Drawing.Point(450, 94);
            this.cbJ2s.Name = "cbJ2s";
            this.cbJ2s.Size = new System.Drawing.Size(36, 24);
            this.cbJ2s.TabIndex = 4;
            this.cbJ2s.Text = "J2s";
            this.cbJ2s.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ2s.UseVisualStyleBackColor = true;

            this.cb75o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb75o.Checked = true;
            this.cb75o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb75o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb75o.Location = new System.Drawing.Point(265, 244);
            this.cb75o.Name = "cb75o";
            this.cb75o.Size = new System.Drawing.Size(36, 24);
            this.cb75o.TabIndex = 8;
            this.cb75o.Text = "75o";
            this.cb75o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb75o.UseVisualStyleBackColor = true;

            this.cbA2o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbA2o.Checked = true;
            this.cbA2o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA2o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbA2o.Location = new System.Drawing.Point(6, 319);
            this.cbA2o.Name = "cbA2o";
            this.cbA2o.Size = new System.Drawing.Size(36, 24);
            this.cbA2o.TabIndex = 5;
            this.cbA2o.Text = "A2o";
            this.cbA2o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbA2o.UseVisualStyleBackColor = true;

            this.cb85o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb85o.Checked = true;
            this.cb85o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb85o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb85o.Location = new System.Drawing.Point(228, 244);
            this.cb85o.Name = "cb85o";
            this.cb85o.Size = new System.Drawing.Size(36, 24);
            this.cb85o.TabIndex = 8;
            this.cb85o.Text = "85o";
            this.cb85o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb85o.UseVisualStyleBackColor = true;

            this.cbK2o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbK2o.Checked = true;
            this.cbK2o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbK2o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbK2o.Location = new System.Drawing.Point(43, 319);
            this.cbK2o.Name = "cbK2o";
            this.cbK2o.Size = new System.Drawing.Size(36, 24);
            this.cbK2o.TabIndex = 5;
            this.cbK2o.Text = "K2o";
            this.cbK2o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbK2o.UseVisualStyleBackColor = true;

            this.cb95o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb95o.Checked = true;
            this.cb95o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb95o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb95o.Location = new System.Drawing.Point(191, 244);
            this.cb95o.Name = "cb95o";
            this.cb95o.Size = new System.Drawing.Size(36, 24);
            this.cb95o.TabIndex = 8;
            this.cb95o.Text = "95o";
            this.cb95o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb95o.UseVisualStyleBackColor = true;

            this.cbQ2o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbQ2o.Checked = true;
            this.cbQ2o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbQ2o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQ2o.Location = new System.Drawing.Point(80, 319);
            this.cbQ2o.Name = "cbQ2o";
            this.cbQ2o.Size = new System.Drawing.Size(36, 24);
            this.cbQ2o.TabIndex = 5;
            this.cbQ2o.Text = "Q2o";
            this.cbQ2o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbQ2o.UseVisualStyleBackColor = true;

            this.cbT5o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbT5o.Checked = true;
            this.cbT5o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbT5o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbT5o.Location = new System.Drawing.Point(154, 244);
            this.cbT5o.Name = "cbT5o";
            this.cbT5o.Size = new System.Drawing.Size(36, 24);
            this.cbT5o.TabIndex = 8;
            this.cbT5o.Text = "T5o";
            this.cbT5o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbT5o.UseVisualStyleBackColor = true;

            this.cbJ2o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ2o.Checked = true;
            this.cbJ2o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ2o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ2o.Location = new System.Drawing.Point(117, 319);
            this.cbJ2o.Name = "cbJ2o";
            this.cbJ2o.Size = new System.Drawing.Size(36, 24);
            this.cbJ2o.TabIndex = 5;
            this.cbJ2o.Text = "J2o";
            this.cbJ2o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ2o.UseVisualStyleBackColor = true;

            this.cbJ5o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ5o.Checked = true;
            this.cbJ5o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ5o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ5o.Location = new System.Drawing.Point(117, 244);
            this.cbJ5o.Name = "cbJ5o";
            this.cbJ5o.Size = new System.Drawing.Size(36, 24);
            this.cbJ5o.TabIndex = 8;
            this.cbJ5o.Text = "J5o";
            this.cbJ5o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ5o.UseVisualStyleBackColor = true;

            this.cbT2o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbT2o.Checked = true;
            this.cbT2o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbT2o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbT2o.Location = new System.Drawing.Point(154, 319);
            this.cbT2o.Name = "cbT2o";
            this.cbT2o.Size = new System.Drawing.Size(36, 24);
            this.cbT2o.TabIndex = 5;
            this.cbT2o.Text = "T2o";
            this.cbT2o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbT2o.UseVisualStyleBackColor = true;

            this.cbQ5o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbQ5o.Checked = true;
            this.cbQ5o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbQ5o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQ5o.Location = new System.Drawing.Point(80, 244);
            this.cbQ5o.Name = "cbQ5o";
            this.cbQ5o.Size = new System.Drawing.Size(36, 24);
            this.cbQ5o.TabIndex = 8;
            this.cbQ5o.Text = "Q5o";
            this.cbQ5o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbQ5o.UseVisualStyleBackColor = true;

            this.cb92o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb92o.Checked = true;
            this.cb92o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb92o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb92o.Location = new System.Drawing.Point(191, 319);
            this.cb92o.Name = "cb92o";
            this.cb92o.Size = new System.Drawing.Size(36, 24);
            this.cb92o.TabIndex = 5;
            this.cb92o.Text = "92o";
            this.cb92o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb92o.UseVisualStyleBackColor = true;

            this.cbK5o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbK5o.Checked = true;
            this.cbK5o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbK5o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbK5o.Location = new System.Drawing.Point(43, 244);
            this.cbK5o.Name = "cbK5o";
            this.cbK5o.Size = new System.Drawing.Size(36, 24);
            this.cbK5o.TabIndex = 8;
            this.cbK5o.Text = "K5o";
            this.cbK5o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbK5o.UseVisualStyleBackColor = true;

            this.cb82o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb82o.Checked = true;
            this.cb82o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb82o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb82o.Location = new System.Drawing.Point(228, 319);
            this.cb82o.Name = "cb82o";
            this.cb82o.Size = new System.Drawing.Size(36, 24);
            this.cb82o.TabIndex = 5;
            this.cb82o.Text = "82o";
            this.cb82o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb82o.UseVisualStyleBackColor = true;

            this.cbA5o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbA5o.Checked = true;
            this.cbA5o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA5o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbA5o.Location = new System.Drawing.Point(6, 244);
            this.cbA5o.Name = "cbA5o";
            this.cbA5o.Size = new System.Drawing.Size(36, 24);
            this.cbA5o.TabIndex = 8;
            this.cbA5o.Text = "A5o";
            this.cbA5o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbA5o.UseVisualStyleBackColor = true;

            this.cb72o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb72o.Checked = true;
            this.cb72o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb72o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb72o.Location = new System.Drawing.Point(265, 319);
            this.cb72o.Name = "cb72o";
            this.cb72o.Size = new System.Drawing.Size(36, 24);
            this.cb72o.TabIndex = 5;
            this.cb72o.Text = "72o";
            this.cb72o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb72o.UseVisualStyleBackColor = true;

            this.cb42s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb42s.Checked = true;
            this.cb42s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb42s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb42s.Location = new System.Drawing.Point(450, 269);
            this.cb42s.Name = "cb42s";
            this.cb42s.Size = new System.Drawing.Size(36, 24);
            this.cb42s.TabIndex = 7;
            this.cb42s.Text = "42s";
            this.cb42s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb42s.UseVisualStyleBackColor = true;

            this.cb62o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb62o.Checked = true;
            this.cb62o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb62o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb62o.Location = new System.Drawing.Point(302, 319);
            this.cb62o.Name = "cb62o";
            this.cb62o.Size = new System.Drawing.Size(36, 24);
            this.cb62o.TabIndex = 5;
            this.cb62o.Text = "62o";
            this.cb62o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb62o.UseVisualStyleBackColor = true;

            this.cb43s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb43s.Checked = true;
            this.cb43s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb43s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb43s.Location = new System.Drawing.Point(413, 269);
            this.cb43s.Name = "cb43s";
            this.cb43s.Size = new System.Drawing.Size(36, 24);
            this.cb43s.TabIndex = 7;
            this.cb43s.Text = "43s";
            this.cb43s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb43s.UseVisualStyleBackColor = true;

            this.cb52o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb52o.Checked = true;
            this.cb52o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb52o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb52o.Location = new System.Drawing.Point(339, 319);
            this.cb52o.Name = "cb52o";
            this.cb52o.Size = new System.Drawing.Size(36, 24);
            this.cb52o.TabIndex = 5;
            this.cb52o.Text = "52o";
            this.cb52o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb52o.UseVisualStyleBackColor = true;

            this.cb44.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb44.Checked = true;
            this.cb44.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb44.Location = new System.Drawing.Point(376, 269);
            this.cb44.Name = "cb44";
            this.cb44.Size = new System.Drawing.Size(36, 24);
            this.cb44.TabIndex = 7;
            this.cb44.Text = "44";
            this.cb44.TextAlign = ContentAlignment.MiddleCenter;
            this.cb44.UseVisualStyleBackColor = true;

            this.cb42o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb42o.Checked = true;
            this.cb42o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb42o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb42o.Location = new System.Drawing.Point(376, 319);
            this.cb42o.Name = "cb42o";
            this.cb42o.Size = new System.Drawing.Size(36, 24);
            this.cb42o.TabIndex = 5;
            this.cb42o.Text = "42o";
            this.cb42o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb42o.UseVisualStyleBackColor = true;

            this.cb54o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb54o.Checked = true;
            this.cb54o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb54o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb54o.Location = new System.Drawing.Point(339, 269);
            this.cb54o.Name = "cb54o";
            this.cb54o.Size = new System.Drawing.Size(36, 24);
            this.cb54o.TabIndex = 7;
            this.cb54o.Text = "54o";
            this.cb54o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb54o.UseVisualStyleBackColor = true;

            this.cb32o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb32o.Checked = true;
            this.cb32o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb32o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb32o.Location = new System.Drawing.Point(413, 319);
            this.cb32o.Name = "cb32o";
            this.cb32o.Size = new System.Drawing.Size(36, 24);
            this.cb32o.TabIndex = 5;
            this.cb32o.Text = "32o";
            this.cb32o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb32o.UseVisualStyleBackColor = true;

            this.cb64o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb64o.Checked = true;
            this.cb64o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb64o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb64o.Location = new System.Drawing.Point(302, 269);
            this.cb64o.Name = "cb64o";
            this.cb64o.Size = new System.Drawing.Size(36, 24);
            this.cb64o.TabIndex = 7;
            this.cb64o.Text = "64o";
            this.cb64o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb64o.UseVisualStyleBackColor = true;

            this.cb22.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb22.Checked = true;
            this.cb22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb22.Location = new System.Drawing.Point(450, 319);
            this.cb22.Name = "cb22";
            this.cb22.Size = new System.Drawing.Size(36, 24);
            this.cb22.TabIndex = 5;
            this.cb22.Text = "22";
            this.cb22.TextAlign = ContentAlignment.MiddleCenter;
            this.cb22.UseVisualStyleBackColor = true;

            this.cb74o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb74o.Checked = true;
            this.cb74o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb74o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb74o.Location = new System.Drawing.Point(265, 269);
            this.cb74o.Name = "cb74o";
            this.cb74o.Size = new System.Drawing.Size(36, 24);
            this.cb74o.TabIndex = 7;
            this.cb74o.Text = "74o";
            this.cb74o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb74o.UseVisualStyleBackColor = true;

            this.cbA3o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbA3o.Checked = true;
            this.cbA3o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA3o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbA3o.Location = new System.Drawing.Point(6, 294);
            this.cbA3o.Name = "cbA3o";
            this.cbA3o.Size = new System.Drawing.Size(36, 24);
            this.cbA3o.TabIndex = 6;
            this.cbA3o.Text = "A3o";
            this.cbA3o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbA3o.UseVisualStyleBackColor = true;

            this.cb84o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb84o.Checked = true;
            this.cb84o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb84o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb84o.Location = new System.Drawing.Point(228, 269);
            this.cb84o.Name = "cb84o";
            this.cb84o.Size = new System.Drawing.Size(36, 24);
            this.cb84o.TabIndex = 7;
            this.cb84o.Text = "84o";
            this.cb84o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb84o.UseVisualStyleBackColor = true;

            this.cbK3o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbK3o.Checked = true;
            this.cbK3o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbK3o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbK3o.Location = new System.Drawing.Point(43, 294);
            this.cbK3o.Name = "cbK3o";
            this.cbK3o.Size = new System.Drawing.Size(36, 24);
            this.cbK3o.TabIndex = 6;
            this.cbK3o.Text = "K3o";
            this.cbK3o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbK3o.UseVisualStyleBackColor = true;

            this.cb94o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb94o.Checked = true;
            this.cb94o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb94o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb94o.Location = new System.Drawing.Point(191, 269);
            this.cb94o.Name = "cb94o";
            this.cb94o.Size = new System.Drawing.Size(36, 24);
            this.cb94o.TabIndex = 7;
            this.cb94o.Text = "94o";
            this.cb94o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb94o.UseVisualStyleBackColor = true;

            this.cbQ3o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbQ3o.Checked = true;
            this.cbQ3o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbQ3o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQ3o.Location = new System.Drawing.Point(80, 294);
            this.cbQ3o.Name = "cbQ3o";
            this.cbQ3o.Size = new System.Drawing.Size(36, 24);
            this.cbQ3o.TabIndex = 6;
            this.cbQ3o.Text = "Q3o";
            this.cbQ3o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbQ3o.UseVisualStyleBackColor = true;

            this.cbT4o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbT4o.Checked = true;
            this.cbT4o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbT4o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbT4o.Location = new System.Drawing.Point(154, 269);
            this.cbT4o.Name = "cbT4o";
            this.cbT4o.Size = new System.Drawing.Size(36, 24);
            this.cbT4o.TabIndex = 7;
            this.cbT4o.Text = "T4o";
            this.cbT4o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbT4o.UseVisualStyleBackColor = true;

            this.cbJ3o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ3o.Checked = true;
            this.cbJ3o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ3o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ3o.Location = new System.Drawing.Point(117, 294);
            this.cbJ3o.Name = "cbJ3o";
            this.cbJ3o.Size = new System.Drawing.Size(36, 24);
            this.cbJ3o.TabIndex = 6;
            this.cbJ3o.Text = "J3o";
            this.cbJ3o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ3o.UseVisualStyleBackColor = true;

            this.cbJ4o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbJ4o.Checked = true;
            this.cbJ4o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbJ4o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbJ4o.Location = new System.Drawing.Point(117, 269);
            this.cbJ4o.Name = "cbJ4o";
            this.cbJ4o.Size = new System.Drawing.Size(36, 24);
            this.cbJ4o.TabIndex = 7;
            this.cbJ4o.Text = "J4o";
            this.cbJ4o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbJ4o.UseVisualStyleBackColor = true;

            this.cbT3o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbT3o.Checked = true;
            this.cbT3o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbT3o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbT3o.Location = new System.Drawing.Point(154, 294);
            this.cbT3o.Name = "cbT3o";
            this.cbT3o.Size = new System.Drawing.Size(36, 24);
            this.cbT3o.TabIndex = 6;
            this.cbT3o.Text = "T3o";
            this.cbT3o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbT3o.UseVisualStyleBackColor = true;

            this.cbQ4o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbQ4o.Checked = true;
            this.cbQ4o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbQ4o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbQ4o.Location = new System.Drawing.Point(80, 269);
            this.cbQ4o.Name = "cbQ4o";
            this.cbQ4o.Size = new System.Drawing.Size(36, 24);
            this.cbQ4o.TabIndex = 7;
            this.cbQ4o.Text = "Q4o";
            this.cbQ4o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbQ4o.UseVisualStyleBackColor = true;

            this.cb93o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb93o.Checked = true;
            this.cb93o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb93o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb93o.Location = new System.Drawing.Point(191, 294);
            this.cb93o.Name = "cb93o";
            this.cb93o.Size = new System.Drawing.Size(36, 24);
            this.cb93o.TabIndex = 6;
            this.cb93o.Text = "93o";
            this.cb93o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb93o.UseVisualStyleBackColor = true;

            this.cbK4o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbK4o.Checked = true;
            this.cbK4o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbK4o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbK4o.Location = new System.Drawing.Point(43, 269);
            this.cbK4o.Name = "cbK4o";
            this.cbK4o.Size = new System.Drawing.Size(36, 24);
            this.cbK4o.TabIndex = 7;
            this.cbK4o.Text = "K4o";
            this.cbK4o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbK4o.UseVisualStyleBackColor = true;

            this.cb83o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb83o.Checked = true;
            this.cb83o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb83o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb83o.Location = new System.Drawing.Point(228, 294);
            this.cb83o.Name = "cb83o";
            this.cb83o.Size = new System.Drawing.Size(36, 24);
            this.cb83o.TabIndex = 6;
            this.cb83o.Text = "83o";
            this.cb83o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb83o.UseVisualStyleBackColor = true;

            this.cbA4o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cbA4o.Checked = true;
            this.cbA4o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbA4o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbA4o.Location = new System.Drawing.Point(6, 269);
            this.cbA4o.Name = "cbA4o";
            this.cbA4o.Size = new System.Drawing.Size(36, 24);
            this.cbA4o.TabIndex = 7;
            this.cbA4o.Text = "A4o";
            this.cbA4o.TextAlign = ContentAlignment.MiddleCenter;
            this.cbA4o.UseVisualStyleBackColor = true;

            this.cb73o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb73o.Checked = true;
            this.cb73o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb73o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb73o.Location = new System.Drawing.Point(265, 294);
            this.cb73o.Name = "cb73o";
            this.cb73o.Size = new System.Drawing.Size(36, 24);
            this.cb73o.TabIndex = 6;
            this.cb73o.Text = "73o";
            this.cb73o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb73o.UseVisualStyleBackColor = true;

            this.cb32s.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb32s.Checked = true;
            this.cb32s.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb32s.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb32s.Location = new System.Drawing.Point(450, 294);
            this.cb32s.Name = "cb32s";
            this.cb32s.Size = new System.Drawing.Size(36, 24);
            this.cb32s.TabIndex = 6;
            this.cb32s.Text = "32s";
            this.cb32s.TextAlign = ContentAlignment.MiddleCenter;
            this.cb32s.UseVisualStyleBackColor = true;

            this.cb63o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb63o.Checked = true;
            this.cb63o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb63o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb63o.Location = new System.Drawing.Point(302, 294);
            this.cb63o.Name = "cb63o";
            this.cb63o.Size = new System.Drawing.Size(36, 24);
            this.cb63o.TabIndex = 6;
            this.cb63o.Text = "63o";
            this.cb63o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb63o.UseVisualStyleBackColor = true;

            this.cb33.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb33.Checked = true;
            this.cb33.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb33.Location = new System.Drawing.Point(413, 294);
            this.cb33.Name = "cb33";
            this.cb33.Size = new System.Drawing.Size(36, 24);
            this.cb33.TabIndex = 6;
            this.cb33.Text = "33";
            this.cb33.TextAlign = ContentAlignment.MiddleCenter;
            this.cb33.UseVisualStyleBackColor = true;

            this.cb53o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb53o.Checked = true;
            this.cb53o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb53o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb53o.Location = new System.Drawing.Point(339, 294);
            this.cb53o.Name = "cb53o";
            this.cb53o.Size = new System.Drawing.Size(36, 24);
            this.cb53o.TabIndex = 6;
            this.cb53o.Text = "53o";
            this.cb53o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb53o.UseVisualStyleBackColor = true;

            this.cb43o.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb43o.Checked = true;
            this.cb43o.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb43o.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb43o.Location = new System.Drawing.Point(376, 294);
            this.cb43o.Name = "cb43o";
            this.cb43o.Size = new System.Drawing.Size(36, 24);
            this.cb43o.TabIndex = 6;
            this.cb43o.Text = "43o";
            this.cb43o.TextAlign = ContentAlignment.MiddleCenter;
            this.cb43o.UseVisualStyleBackColor = true;

            this.cbHCAll.AutoSize = true;
            this.cbHCAll.Checked = true;
            this.cbHCAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHCAll.Location = new System.Drawing.Point(580, 344);
            this.cbHCAll.Name = "cbHCAll";
            this.cbHCAll.Size = new System.Drawing.Size(37, 17);
            this.cbHCAll.TabIndex = 19;
            this.cbHCAll.Text = "All";
            this.cbHCAll.UseVisualStyleBackColor = true;
            this.cbHCAll.Visible = false;

            this.btnHCUnselectSC.Location = new System.Drawing.Point(510, 91);
            this.btnHCUnselectSC.Name = "btnHCUnselectSC";
            this.btnHCUnselectSC.Size = new System.Drawing.Size(100, 23);
            this.btnHCUnselectSC.TabIndex = 18;
            this.btnHCUnselectSC.Text = "Unselect SCs";
            this.btnHCUnselectSC.UseVisualStyleBackColor = true;
            this.btnHCUnselectSC.Click += new System.EventHandler(this.btnHCUnselectSC_Click);

            this.btnHCSelectSC.Location = new System.Drawing.Point(510, 62);
            this.btnHCSelectSC.Name = "btnHCSelectSC";
            this.btnHCSelectSC.Size = new System.Drawing.Size(100, 23);
            this.btnHCSelectSC.TabIndex = 17;
            this.btnHCSelectSC.Text = "Select SCs";
            this.btnHCSelectSC.UseVisualStyleBackColor = true;
            this.btnHCSelectSC.Click += new System.EventHandler(this.btnHCSelectSC_Click);

            this.btnHCUnselectPP.Location = new System.Drawing.Point(510, 33);
            this.btnHCUnselectPP.Name = "btnHCUnselectPP";
            this.btnHCUnselectPP.Size = new System.Drawing.Size(100, 23);
            this.btnHCUnselectPP.TabIndex = 16;
            this.btnHCUnselectPP.Text = "Unselect PPs";
            this.btnHCUnselectPP.UseVisualStyleBackColor = true;
            this.btnHCUnselectPP.Click += new System.EventHandler(this.btnHCUnselectPP_Click);

            this.btnHCSelectPP.Location = new System.Drawing.Point(510, 4);
            this.btnHCSelectPP.Name = "btnHCSelectPP";
            this.btnHCSelectPP.Size = new System.Drawing.Size(100, 23);
            this.btnHCSelectPP.TabIndex = 15;
            this.btnHCSelectPP.Text = "Select PPs";
            this.btnHCSelectPP.UseVisualStyleBackColor = true;
            this.btnHCSelectPP.Click += new System.EventHandler(this.btnHCSelectPP_Click);

            this.btnHCUnselectAll.Location = new System.Drawing.Point(510, 149);
            this.btnHCUnselectAll.Name = "btnHCUnselectAll";
            this.btnHCUnselectAll.Size = new System.Drawing.Size(100, 23);
            this.btnHCUnselectAll.TabIndex = 14;
            this.btnHCUnselectAll.Text = "Unselect All";
            this.btnHCUnselectAll.UseVisualStyleBackColor = true;
            this.btnHCUnselectAll.Click += new System.EventHandler(this.btnHCUnselectAll_Click);

            this.btnHCSelectAll.Location = new System.Drawing.Point(510, 120);
            this.btnHCSelectAll.Name = "btnHCSelectAll";
            this.btnHCSelectAll.Size = new System.Drawing.Size(100, 23);
            this.btnHCSelectAll.TabIndex = 13;
            this.btnHCSelectAll.Text = "Select All";
            this.btnHCSelectAll.UseVisualStyleBackColor = true;
            this.btnHCSelectAll.Click += new System.EventHandler(this.btnHCSelectAll_Click);


            this.tpPF.Controls.Add(this.gbPFBet);       //Bet Sizing
            this.tpPF.Controls.Add(this.gbPFOAct);      //Opponent Actions
            this.tpPF.Controls.Add(this.gbPFHAct);
            this.tpPF.Controls.Add(this.gbPFMisc);       //Misc
            this.tpPF.Location = new System.Drawing.Point(4, 22);
            this.tpPF.Name = "tpPF";
            this.tpPF.Size = new System.Drawing.Size(620, 364);
            this.tpPF.TabIndex = 3;
            this.tpPF.Text = "PreFlop";
            this.tpPF.UseVisualStyleBackColor = true;

            this.gbPFBet.Controls.Add(this.lblPFBetInstruct);
            this.gbPFBet.Controls.Add(this.lbxPFBet);        //list of bet sizing options
            this.gbPFBet.Controls.Add(this.cbPFBet);          //all bet sizes checkbox
            this.gbPFBet.Location = new System.Drawing.Point(465, 3);
            this.gbPFBet.Name = "gbPFBet";
            this.gbPFBet.Size = new System.Drawing.Size(152, 355);
            this.gbPFBet.TabIndex = 4;
            this.gbPFBet.TabStop = false;
            this.gbPFBet.Text = "Bet Sizing";

            this.lblPFBetInstruct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFBetInstruct.ForeColor = Color.DarkRed;
            this.lblPFBetInstruct.Location = new System.Drawing.Point(6, 297);
            this.lblPFBetInstruct.Name = "lblPFBetInstruct";
            this.lblPFBetInstruct.Size = new System.Drawing.Size(140, 55);
            this.lblPFBetInstruct.TabIndex = 2;
            this.lblPFBetInstruct.Text = "Double-click a bet to change the bet size";
            this.lblPFBetInstruct.TextAlign = ContentAlignment.MiddleCenter;

            this.lbxPFBet.FormattingEnabled = true;
            this.lbxPFBet.Items.AddRange(new object[] {
                "PFR=3 bbs",
                "3-Bet=9 bbs",
                "4-bet=27 bbs",
                "5-bet=100 bbs"});
            this.lbxPFBet.Location = new System.Drawing.Point(6, 43);
            this.lbxPFBet.Name = "lbxPFBet";
            this.lbxPFBet.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxPFBet.Size = new System.Drawing.Size(140, 251);
            this.lbxPFBet.TabIndex = 1;
            this.lbxPFBet.Visible = false;
            this.lbxPFBet.DoubleClick += new System.EventHandler(this.lbxPFBet_DoubleClick);
            
            this.cbPFBet.AutoSize = true;
            this.cbPFBet.Checked = true;
            this.cbPFBet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPFBet.Location = new System.Drawing.Point(6, 19);
            this.cbPFBet.Name = "cbPFBet";
            this.cbPFBet.Size = new System.Drawing.Size(84, 17);
            this.cbPFBet.TabIndex = 0;
            this.cbPFBet.Text = "All Bet Sizes";
            this.cbPFBet.UseVisualStyleBackColor = true;
            this.cbPFBet.CheckedChanged += new System.EventHandler(this.cbPFBet_CheckedChanged);
       
            this.gbPFOAct.Controls.Add(this.rbPFOOr);   //OR or..
            this.gbPFOAct.Controls.Add(this.cbPFOAct); //Checkbox to check all PF Actions
            this.gbPFOAct.Controls.Add(this.rbPFOAnd);  //AND and..
            this.gbPFOAct.Controls.Add(this.lbxPFOAct);      // List of preflop actions
            this.gbPFOAct.Location = new System.Drawing.Point(154, 3);
            this.gbPFOAct.Name = "gbPFOAct";
            this.gbPFOAct.Size = new System.Drawing.Size(145, 355);
            this.gbPFOAct.TabIndex = 3;
            this.gbPFOAct.TabStop = false;
            this.gbPFOAct.Text = "Opponent Actions";

            this.rbPFOOr.AutoSize = true;
            this.rbPFOOr.Checked = true;
            this.rbPFOOr.Location = new System.Drawing.Point(6, 323);
            this.rbPFOOr.Name = "rbPFOOr";
            this.rbPFOOr.Size = new System.Drawing.Size(41, 17);
            this.rbPFOOr.TabIndex = 3;
            this.rbPFOOr.TabStop = true;
            this.rbPFOOr.Text = "OR";
            this.rbPFOOr.UseVisualStyleBackColor = true;
            this.rbPFOOr.Visible = false;

            this.cbPFOAct.AutoSize = true;
            this.cbPFOAct.Checked = true;
            this.cbPFOAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPFOAct.Location = new System.Drawing.Point(6, 19);
            this.cbPFOAct.Name = "cbPFOAct";
            this.cbPFOAct.Size = new System.Drawing.Size(91, 17);
            this.cbPFOAct.TabIndex = 1;
            this.cbPFOAct.Text = "All PF Actions";
            this.cbPFOAct.UseVisualStyleBackColor = true;
            this.cbPFOAct.CheckedChanged += new System.EventHandler(this.cbPFOAct_CheckedChanged);

            this.rbPFOAnd.AutoSize = true;
            this.rbPFOAnd.Location = new System.Drawing.Point(6, 300);
            this.rbPFOAnd.Name = "rbPFOAnd";
            this.rbPFOAnd.Size = new System.Drawing.Size(48, 17);
            this.rbPFOAnd.TabIndex = 2;
            this.rbPFOAnd.Text = "AND";
            this.rbPFOAnd.UseVisualStyleBackColor = true;
            this.rbPFOAnd.Visible = false;

            this.lbxPFOAct.FormattingEnabled = true;
            this.lbxPFOAct.Items.AddRange(new object[] {
            "PFR",
            "3-Bet",
            "4-Bet",
            "Steal Attempt"});
            this.lbxPFOAct.Location = new System.Drawing.Point(6, 43);
            this.lbxPFOAct.Name = "lbxPFOAct";
            this.lbxPFOAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxPFOAct.Size = new System.Drawing.Size(127, 251);
            this.lbxPFOAct.TabIndex = 0;
            this.lbxPFOAct.Visible = false;

            this.gbPFHAct.Controls.Add(this.rbPFHOr);   //OR or..
            this.gbPFHAct.Controls.Add(this.rbPFHAnd);
            this.gbPFHAct.Controls.Add(this.cbPFHAct); //All PF Actions
            this.gbPFHAct.Controls.Add(this.lbxPFHAct);
            this.gbPFHAct.Location = new System.Drawing.Point(3, 3);
            this.gbPFHAct.Name = "gbPFHAct";
            this.gbPFHAct.Size = new System.Drawing.Size(145, 355);
            this.gbPFHAct.TabIndex = 2;
            this.gbPFHAct.TabStop = false;
            this.gbPFHAct.Text = "Hero Actions";

            this.rbPFHOr.AutoSize = true;
            this.rbPFHOr.Checked = true;
            this.rbPFHOr.Location = new System.Drawing.Point(6, 323);
            this.rbPFHOr.Name = "rbPFHOr";
            this.rbPFHOr.Size = new System.Drawing.Size(41, 17);
            this.rbPFHOr.TabIndex = 3;
            this.rbPFHOr.TabStop = true;
            this.rbPFHOr.Text = "OR";
            this.rbPFHOr.UseVisualStyleBackColor = true;
            this.rbPFHOr.Visible = false;

            this.rbPFHAnd.AutoSize = true;
            this.rbPFHAnd.Location = new System.Drawing.Point(6, 300);
            this.rbPFHAnd.Name = "rbPFHAnd";
            this.rbPFHAnd.Size = new System.Drawing.Size(48, 17);
            this.rbPFHAnd.TabIndex = 2;
            this.rbPFHAnd.Text = "AND";
            this.rbPFHAnd.UseVisualStyleBackColor = true;
            this.rbPFHAnd.Visible = false;

            this.cbPFHAct.AutoSize = true;
            this.cbPFHAct.Checked = true;
            this.cbPFHAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPFHAct.Location = new System.Drawing.Point(6, 19);
            this.cbPFHAct.Name = "cbPFHAct";
            this.cbPFHAct.Size = new System.Drawing.Size(91, 17);
            this.cbPFHAct.TabIndex = 1;
            this.cbPFHAct.Text = "All PF Actions";
            this.cbPFHAct.UseVisualStyleBackColor = true;
            this.cbPFHAct.CheckedChanged += new System.EventHandler(this.cbPFHAct_CheckedChanged);

            this.lbxPFHAct.FormattingEnabled = true;
            this.lbxPFHAct.Items.AddRange(new object[] {
            "Limp",
            "PFR",
            "CCPF",
            "3-Bet",
            "Fold to 3-Bet",
            "4-Bet",
            "Fold to 4-Bet",
            "5-Bet+",
            "Attempt to Steal",
            "Fold to Steal Attempt",
            "Squeeze"});
            this.lbxPFHAct.Location = new System.Drawing.Point(6, 43);
            this.lbxPFHAct.Name = "lbxPFHAct";
            this.lbxPFHAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxPFHAct.Size = new System.Drawing.Size(127, 251);
            this.lbxPFHAct.TabIndex = 0;
            this.lbxPFHAct.Visible = false;
                      
            this.gbPFMisc.Controls.Add(this.lblPFMiscInstruct);
            this.gbPFMisc.Controls.Add(this.lbxPFMisc);
            this.gbPFMisc.Controls.Add(this.cbPFMisc);
            this.gbPFMisc.Location = new System.Drawing.Point(305, 3);
            this.gbPFMisc.Name = "gbPFMisc";
            this.gbPFMisc.Size = new System.Drawing.Size(154, 355);
            this.gbPFMisc.TabIndex = 1;
            this.gbPFMisc.TabStop = false;
            this.gbPFMisc.Text = "Misc";

            this.lblPFMiscInstruct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFMiscInstruct.ForeColor = Color.DarkRed;
            this.lblPFMiscInstruct.Location = new System.Drawing.Point(6, 297);
            this.lblPFMiscInstruct.Name = "lblPFMiscInstruct";
            this.lblPFMiscInstruct.Size = new System.Drawing.Size(142, 55);
            this.lblPFMiscInstruct.TabIndex = 2;
            this.lblPFMiscInstruct.Text = "Double-click equity to change the percentage";
            this.lblPFMiscInstruct.TextAlign = ContentAlignment.MiddleCenter;

            this.lbxPFMisc.FormattingEnabled = true;
            this.lbxPFMisc.Items.AddRange(new object[] {
            "Saw Flop=True",
            "Saw Flop=False",
            "Equity Less Than 100%",
            "Equity Greater Than 0%",
            "All In PreFlop=True",
            "All In PreFlop=False"});
            this.lbxPFMisc.Location = new System.Drawing.Point(6, 43);
            this.lbxPFMisc.Name = "lbxPFMisc";
            this.lbxPFMisc.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxPFMisc.Size = new System.Drawing.Size(142, 251);
            this.lbxPFMisc.TabIndex = 1;
            this.lbxPFMisc.Visible = false;
            this.lbxPFMisc.DoubleClick += new System.EventHandler(this.lbxPFMisc_DoubleClick);

            this.cbPFMisc.AutoSize = true;
            this.cbPFMisc.Checked = true;
            this.cbPFMisc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPFMisc.Location = new System.Drawing.Point(6, 19);
            this.cbPFMisc.Name = "cbPFMisc";
            this.cbPFMisc.Size = new System.Drawing.Size(95, 17);
            this.cbPFMisc.TabIndex = 0;
            this.cbPFMisc.Text = "No Misc Filters";
            this.cbPFMisc.UseVisualStyleBackColor = true;
            this.cbPFMisc.CheckedChanged += new System.EventHandler(this.cbPFMisc_CheckedChanged);
       
      
            this.tpF.Controls.Add(this.gbFBet);    //Bet Sizing
            this.tpF.Controls.Add(this.gbFOAct);   //Opponent Actions
            this.tpF.Controls.Add(this.gbFHAct);  //Hero Actions
            this.tpF.Controls.Add(this.gbFMisc);
            this.tpF.Location = new System.Drawing.Point(4, 22);
            this.tpF.Name = "tpF";
            this.tpF.Size = new System.Drawing.Size(620, 364);
            this.tpF.TabIndex = 4;
            this.tpF.Text = "Flop";
            this.tpF.UseVisualStyleBackColor = true;

            this.gbFBet.Controls.Add(this.lbxFBet);        // list of bet sizes
            this.gbFBet.Controls.Add(this.cbFBet);         //all bet sizes
            this.gbFBet.Location = new System.Drawing.Point(465, 3);
            this.gbFBet.Name = "gbFBet";
            this.gbFBet.Size = new System.Drawing.Size(152, 355);
            this.gbFBet.TabIndex = 7;
            this.gbFBet.TabStop = false;
            this.gbFBet.Text = "Bet Sizing";

            this.lbxFBet.FormattingEnabled = true;
            this.lbxFBet.Items.AddRange(new object[] {
            "Bet between 0 and 1/2 pot",
            "Bet between 1/2 and 2/3 pot",
            "Bet between 2/3 and 3/4 pot",
            "Bet between 3/4 and full pot",
            "Bet greater than full pot"});
            this.lbxFBet.Location = new System.Drawing.Point(6, 43);
            this.lbxFBet.Name = "lbxFBet";
            this.lbxFBet.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFBet.Size = new System.Drawing.Size(140, 251);
            this.lbxFBet.TabIndex = 1;
            this.lbxFBet.Visible = false;

            this.cbFBet.AutoSize = true;
            this.cbFBet.Checked = true;
            this.cbFBet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFBet.Location = new System.Drawing.Point(6, 19);
            this.cbFBet.Name = "cbFBet";
            this.cbFBet.Size = new System.Drawing.Size(84, 17);
            this.cbFBet.TabIndex = 0;
            this.cbFBet.Text = "All Bet Sizes";
            this.cbFBet.UseVisualStyleBackColor = true;
            this.cbFBet.CheckedChanged += new System.EventHandler(this.cbFBet_CheckedChanged);  
      
            this.gbFOAct.Controls.Add(this.rbFOOr);   //OR or..
            this.gbFOAct.Controls.Add(this.cbFOAct); //Checkbox to check all Flop Actions
            this.gbFOAct.Controls.Add(this.rbFOAnd); //And and..
            this.gbFOAct.Controls.Add(this.lbxFOAct);    //List of F opponent actions
            this.gbFOAct.Location = new System.Drawing.Point(154, 3);
            this.gbFOAct.Name = "gbFOAct";
            this.gbFOAct.Size = new System.Drawing.Size(145, 355);
            this.gbFOAct.TabIndex = 6;
            this.gbFOAct.TabStop = false;
            this.gbFOAct.Text = "Opponent Actions";

            this.rbFOOr.AutoSize = true;
            this.rbFOOr.Checked = true;
            this.rbFOOr.Location = new System.Drawing.Point(6, 323);
            this.rbFOOr.Name = "rbFOOr";
            this.rbFOOr.Size = new System.Drawing.Size(41, 17);
            this.rbFOOr.TabIndex = 3;
            this.rbFOOr.TabStop = true;
            this.rbFOOr.Text = "OR";
            this.rbFOOr.UseVisualStyleBackColor = true;
            this.rbFOOr.Visible = false;
            
            this.cbFOAct.AutoSize = true;
            this.cbFOAct.Checked = true;
            this.cbFOAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFOAct.Location = new System.Drawing.Point(6, 19);
            this.cbFOAct.Name = "cbFOAct";
            this.cbFOAct.Size = new System.Drawing.Size(98, 17);
            this.cbFOAct.TabIndex = 1;
            this.cbFOAct.Text = "All Flop Actions";
            this.cbFOAct.UseVisualStyleBackColor = true;
            this.cbFOAct.CheckedChanged += new System.EventHandler(this.cbFOAct_CheckedChanged);

            this.rbFOAnd.AutoSize = true;
            this.rbFOAnd.Location = new System.Drawing.Point(6, 300);
            this.rbFOAnd.Name = "rbFOAnd";
            this.rbFOAnd.Size = new System.Drawing.Size(48, 17);
            this.rbFOAnd.TabIndex = 2;
            this.rbFOAnd.Text = "AND";
            this.rbFOAnd.UseVisualStyleBackColor = true;
            this.rbFOAnd.Visible = false;

            this.lbxFOAct.FormattingEnabled = true;
            this.lbxFOAct.Items.AddRange(new object[] {
            "Bet",
            "Raise",
            "3-Bet",
            "4-Bet"});
            this.lbxFOAct.Location = new System.Drawing.Point(6, 43);
            this.lbxFOAct.Name = "lbxFOAct";
            this.lbxFOAct.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxFOAct.Size = new System.Drawing.Size(127, 251);
            this.lbxFOAct.TabIndex = 0;
            this.lbxFOAct.Visible = false;
      
            this.gbFHAct.Controls.Add(this.rbFHOr);   //OR or..
            this.gbFHAct.Controls.Add(this.rbFHAnd);
            this.gbFHAct.Controls.Add(this.cbFHAct); //All F Actions
            this.gbFHAct.Controls.Add(this.lbxFHAct);
            this.gbFHAct.Location = new System.Drawing.Point(3, 3);
            this.gbFHAct.Name = "gbFHAct";
            this.gbFHAct.Size = new System.Drawing.Size(145, 355);
            this.gbFHAct.TabIndex = 5;
            this.gbFHAct.TabStop = false;
            this.gbFHAct.Text = "Hero Actions";

            this.rbFHOr.AutoSize = true;
            this.rbFHOr.Checked = true;
            this.rbFHOr.Location = new System.Drawing.Point(6, 323);
            this.rbFHOr.Name = "rbFHOr";
            this.rbFHOr.Size = new System.Drawing.Size(41, 17);
            this.rbFHOr.TabIndex = 3;
            this.rbFHOr.TabStop = true;
            this.rbFHOr.Text = "OR";
            this.rbFHOr.UseVisualStyleBackColor = true;
            this.rbFHOr.Visible = false;

            this.rbFHAnd.AutoSize = true;
            this.rbFHAnd.Location = new System.Drawing.Point(6, 300);
            this.rbFHAnd.Name = "rbFHAnd";
            this.rbFHAnd.Size = new System.Drawing.Size(48, 17);
            this.rbFHAnd.TabIndex = 2;
            this.rbFHAnd.Text = "AND";
            this.rbFHAnd.UseVisualStyleBackColor = true;
            this.rbFHAnd.Visible = false;

            this.cbFHAct.AutoSize = true;
            this.cbFHAct.Checked = true;
            this.cbFHAct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFHAct.Location = new System.Drawing.Point(6, 19);
            this.cbFHAct.Name = "cbFHAct";
            this.cbFHAct.Size = new System.Drawing.Size(98, 17);
            this.cbFHAct.TabIndex = 1;
            this.cbFHAct.Text = "All Flop Actions";
            this.cbFHAct.UseVisualStyleBackColor = true;
            this.cbFHAct.CheckedChanged += new System.EventHandler(this.cbFHAct_CheckedChanged);

            this.lbxFHAct.FormattingEnabled = true;
        }
    }
}
