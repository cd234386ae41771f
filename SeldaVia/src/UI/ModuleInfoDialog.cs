/*
 * Fills the form from an IModule: its name as window title and name label, its author, version and
 * description, then one list row per function and per event. Each list is filled between
 * BeginUpdate and EndUpdate, so it repaints once. A null list of functions, events or parameters
 * counts as empty.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SeldaVia.Framework;

namespace SeldaVia.UI
{
    /// <summary>
    /// Shows what a loaded module tells of itself: name, description, author, version, and the
    /// functions and events a profile can name.
    /// </summary>
    internal partial class ModuleInfoDialog : Form
    {
        public ModuleInfoDialog(IModule module)
        {
            InitializeComponent();

            Text = module.Name;
            NameLabel.Text = module.Name;
            AuthorLabel.Text = module.Author;
            // A null Version leaves the label empty instead of throwing.
            VersionLabel.Text = module.Version?.ToString();
            DescriptionTextBox.Text = module.Description;

            FunctionsListView.BeginUpdate();
            foreach (ModuleFunction function in module.Functions ?? new ModuleFunction[0])
            {
                // The texts fill the list's columns in order, and the parameters read as "name
                // (type), name (type)".
                FunctionsListView.Items.Add(new ListViewItem(new[]
                {
                    function.Name,
                    function.Type.ToString(),
                    string.Join(", ", (function.Parameters ?? new FunctionParameter[0]).Select(p => p.Name + " (" + p.Type + ")")),
                    function.Description
                }));
            }
            FunctionsListView.EndUpdate();

            EventsListView.BeginUpdate();
            foreach (ModuleEvent even in module.Events ?? new ModuleEvent[0])
            {
                EventsListView.Items.Add(new ListViewItem(new[] { even.Name, even.Type.ToString(), even.Description }));
            }
            EventsListView.EndUpdate();
        }
    }
}
