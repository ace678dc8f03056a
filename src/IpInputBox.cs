/*
 * Builds a dotted IPv4 entry from four three-character text boxes, with a dot label after each of
 * the first three. IpAddress joins the field texts on read and spreads a dotted string over them
 * on write, without checking the numbers. The shared KeyPress handler limits typing to digits and
 * lets a dot jump to the next field.
 */
using System.Windows.Forms;

namespace udpconfig
{
    // IP-address entry: four number fields joined by dots, as "a.b.c.d".
    public class IpInputBox : UserControl
    {
        TextBox[] m_fields = new TextBox[4];

        public IpInputBox(bool mask)
        {
            // The flag changes only the accessible name, not the behaviour.
            this.AccessibleName = mask ? "Subnet mask" : "IP address";
            this.Size = new System.Drawing.Size(150, 21);
            for (int i = 0; i < 4; i++)
            {
                this.m_fields[i] = new TextBox();
                this.m_fields[i].MaxLength = 3;
                this.m_fields[i].TextAlign = HorizontalAlignment.Center;
                // Each 38-pixel step is the 30-pixel field plus the 8-pixel dot label placed right
                // after it.
                this.m_fields[i].Location = new System.Drawing.Point(i * 38, 0);
                this.m_fields[i].Size = new System.Drawing.Size(30, 21);
                this.m_fields[i].KeyPress += new KeyPressEventHandler(this.Field_KeyPress);
                this.Controls.Add(this.m_fields[i]);
                if (i < 3)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.Location = new System.Drawing.Point(i * 38 + 30, 0);
                    dot.Size = new System.Drawing.Size(8, 21);
                    this.Controls.Add(dot);
                }
            }
        }

        public string IpAddress
        {
            get
            {
                // Empty fields give empty parts, so an untouched box reads as "...".
                return this.m_fields[0].Text + "." + this.m_fields[1].Text + "." + this.m_fields[2].Text + "." + this.m_fields[3].Text;
            }
            set
            {
                string[] parts = value.Split('.');
                for (int i = 0; i < 4; i++)
                {
                    // Missing parts become empty fields and parts past the fourth are dropped,
                    // e.g. "127.0..1" fills 127, 0, an empty field and 1.
                    this.m_fields[i].Text = i < parts.Length ? parts[i] : "";
                }
            }
        }

        // digits only; '.' moves on to the next field
        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // Moves forward among tab stops without wrapping; Handled keeps the dot out of the
                // field.
                this.SelectNextControl((Control)sender, true, true, false, false);
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
