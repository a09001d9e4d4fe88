using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VScope
{
    /// <summary>
    /// Child panel that shows what the channel reports about itself: the lines from its
    /// GetInfoStrings callback, else the text from its GetMoreInfo callback, else its description.
    /// </summary>
    public class ChildPanelGeneric : ChildPanelForChannelControlBase
    {
        protected Label lblInfo;

        public ChildPanelGeneric()
        {
            lblInfo = new Label();
            lblInfo.BackColor = Color.Transparent;
            lblInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblInfo.Dock = DockStyle.Fill;
            Controls.Add(lblInfo);
        }

        public override void UpdateControlsToReflectChannelParameters()
        {
            Channel ch = GetChannel();
            if (ch == null)
                return;
            lblInfo.Text = GetInfoText(ch);
        }

        protected virtual string GetInfoText(Channel ch)
        {
            List<string> infoStrings = null;
            if (ch.Parameters.GetInfoStrings != null && ch.Parameters.GetInfoStrings(ch, ref infoStrings) > 0)
                return string.Join(Environment.NewLine, infoStrings.ToArray());
            string moreInfo = ch.Parameters.GetMoreInfo != null ? ch.Parameters.GetMoreInfo(ch) : null;
            return moreInfo ?? ch.Parameters.Description;
        }
    }
}
