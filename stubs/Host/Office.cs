// Stand-in for the host's Microsoft.Office.Core interop namespace: the menu bars (command bars)
// an add-in adds its popups and buttons to. Plain in-memory objects; Execute() lets the host's
// part click a button as the host would.
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoControlType { msoControlButton = 1, msoControlPopup = 10 }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public partial class CommandBars
    {
        private readonly Dictionary<string, CommandBar> bars = new Dictionary<string, CommandBar>();

        public CommandBar this[object index]
        {
            get
            {
                string name = (string)index;
                // An unknown bar name gives a new empty bar in this stub, whereas Office fails
                // rather than creating one.
                if (!bars.ContainsKey(name)) bars[name] = new CommandBar { Name = name };
                return bars[name];
            }
        }
    }

    public partial class CommandBar
    {
        public string Name { get; set; }
        public CommandBarControls Controls { get; } = new CommandBarControls();
    }

    public partial class CommandBarControls : IEnumerable<CommandBarControl>
    {
        private readonly List<CommandBarControl> items = new List<CommandBarControl>();

        public int Count { get { return items.Count; } }

        /// <summary>1-based, as in the host.</summary>
        public CommandBarControl this[object index] { get { return items[(int)index - 1]; } }

        /// <summary>
        /// This stub reads only Type and always puts the new control last; Office would insert it
        /// before the control that Before names and remove it on exit when Temporary is true.
        /// </summary>
        public CommandBarControl Add(object Type, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
        {
            CommandBarControl control = (MsoControlType)Type == MsoControlType.msoControlPopup
                ? (CommandBarControl)new CommandBarPopup() : new CommandBarButton();
            items.Add(control);
            return control;
        }

        public IEnumerator<CommandBarControl> GetEnumerator() { return items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class CommandBarControl
    {
        public string Caption { get; set; }
        public string DescriptionText { get; set; }
        public string Tag { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class CommandBarButton : CommandBarControl
    {
        public event _CommandBarButtonEvents_ClickEventHandler Click;

        /// <summary>What the host does when the user clicks the button.</summary>
        public void Execute()
        {
            bool cancelDefault = false;
            Click?.Invoke(this, ref cancelDefault);
        }
    }

    public partial class CommandBarPopup : CommandBarControl
    {
        public CommandBarControls Controls { get; } = new CommandBarControls();
    }
}
