// Plain stand-in for Awesomium.Windows.Forms.dll of the Awesomium browser engine (a renderer, not
// rebuilt): the web control keeps the address it is given and shows it as text instead of the
// page; the README says how to look at the page in a browser.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Awesomium.Core;

namespace Awesomium.Windows.Forms
{
    public class WebControl : Control
    {
        private Uri _source;

        public WebControl(IContainer container)
        {
            container.Add(this);
        }

        public Uri Source
        {
            get { return _source; }
            set
            {
                _source = value;
                Text = value.ToString();
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }

    public class WebSessionProvider : Component
    {
        public WebSessionProvider(IContainer container)
        {
            container.Add(this);
        }

        public WebPreferences Preferences { get; set; }

        public List<WebControl> Views { get; } = new List<WebControl>();
    }
}
