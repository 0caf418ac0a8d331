using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1.Tests
{
    // Starts Form1 as Program does and drives its controls as a user would.
    public sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// Each test owns its own Form1. The assembly attribute turns off parallel runs because
        /// Answer reads Application.OpenForms, which every open form shares.
        /// </summary>
        public readonly Form1 Form = new Form1();

        public FormDriver()
        {
            // Showing the form runs its Load handler, and DoEvents handles the messages that
            // follow, so controls are ready before a test touches them.
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            // Controls are private fields of Form1. A misspelled name makes GetField return null
            // and throw NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string textBox, string text)
        {
            Get<TextBox>(textBox).Text = text;
        }

        // Opens the tab that holds the button, then clicks it.
        public void Click(string button)
        {
            Button control = Get<Button>(button);
            // PerformClick does nothing for a button that cannot be selected, and a button on a
            // tab that is not shown is not visible. Only a button whose direct parent is a TabPage
            // is handled.
            TabPage page = control.Parent as TabPage;
            if (page != null)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
            control.PerformClick();
        }

        public void Select(string listControl, int index)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the form refills its fields as
            // it would for a user. -1 clears the selection.
            Get<ListControl>(listControl).SelectedIndex = index;
        }

        public DataTable Table
        {
            // Cast throws if the grid is bound to anything other than a DataTable.
            get { return (DataTable)Get<DataGridView>("dataGridView_DataShow").DataSource; }
        }

        public string[] Items(string listBox)
        {
            ListBox list = Get<ListBox>(listBox);
            string[] items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }

        // Clicks a button and closes the message box it shows; gives the message, or null when none is shown.
        public string MessageFrom(string button)
        {
            string message = null;
            Answer(() => Click(button), dialog =>
            {
                // The text is read from the dialog's private field before Close disposes it.
                message = (string)Field(dialog, "msgbox_text");
                dialog.Close();
            });
            return message;
        }

        public void Start()
        {
            Click("button_SimeStart");
        }

        public string[] Params()
        {
            string[] texts = new string[6];
            // Reads textBox_Param1 to textBox_Param6 in order.
            for (int k = 0; k < 6; k++)
            {
                texts[k] = Get<TextBox>("textBox_Param" + (k + 1)).Text;
            }
            return texts;
        }

        public void Payload(int type, string horizontal, string vertical)
        {
            Select("comboBox_SensorType", type);
            Set("textBox_HorHalfAngle", horizontal);
            Set("textBox_VerHalfAngle", vertical);
        }

        public void Station(string lat, string lon, string alt, string minElevation)
        {
            Set("textBox_Lat", lat);
            Set("textBox_Lon", lon);
            Set("textBox_Alt", alt);
            Set("textBox_MinElv", minElevation);
        }

        // Adds a boundary point to the selected area: before the selected point, or at the end when none is.
        public void AddPoint(double lat, double lon, int before)
        {
            // ToString uses the current culture, the same one the form's own parsing sees.
            Set("textBox_PointLat", lat.ToString());
            Set("textBox_PointLon", lon.ToString());
            Select("listBox_AreaPoint", before);
            Click("button_AddPoint");
        }

        public void Calculate(int item)
        {
            Select("comboBox_CalculateList", item);
            Click("button_Calculate");
        }

        // Clicks a button and answers the file dialog it opens with a path.
        public void ChooseFile(string button, string path)
        {
            Answer(() => Click(button), dialog =>
            {
                // The file dialog's controls are reached through the open form's "owner" field.
                object fileDialog = Field(dialog, "owner");
                ((ComboBox)Field(fileDialog, "fileNameComboBox")).Text = path;
                ((Button)Field(fileDialog, "openSaveButton")).PerformClick();
            });
        }

        private static object Field(object dialog, string name)
        {
            Type type = dialog.GetType();
            // Walks up base types because the field may be declared on a base class. If no type
            // declares it, type becomes null and the loop throws.
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        // A timer started before the action answers the first dialog the action opens, inside its modal loop.
        private static void Answer(Action action, Action<Form> answer)
        {
            // Ticks run on the UI thread inside the modal loop that action enters. Ticks that
            // still find Form1 last do nothing. Stopping before answer keeps a later tick from
            // answering twice. If no dialog opens, the timer is stopped when action returns.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!(dialog is Form1))
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
        }

        public void Dispose()
        {
            // Close comes before Dispose so the form's closing handlers run.
            Form.Close();
            Form.Dispose();
        }
    }
}
