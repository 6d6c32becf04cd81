using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxroTro.Tests
{
    /// <summary>
    /// Reaches a form's designer fields by name and presses its buttons the way a user does.
    /// </summary>
    static class FormDriver
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Click(Form form, string buttonName)
        {
            if (!form.Visible)
                form.Show();
            Field<Button>(form, buttonName).PerformClick();
            Application.DoEvents();
        }
    }
}
