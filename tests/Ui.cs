using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    // Opens the program's windows as its menus do and reaches the views' private parts.
    static class Ui
    {
        public static Form1 MainForm()
        {
            Form1 f = new Form1();
            f.Show();
            return f;
        }

        // File > New, then the page at index page of the Child's list.
        public static Child NewChild(Form1 f, int page)
        {
            Child c = new Child(f, new Binary());
            c.Show();
            Application.DoEvents();
            ((ListBox)c.splitContainer1.Panel1.Controls[0]).SelectedIndex = page;
            Application.DoEvents();
            return c;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Handler(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(o, new object[] { o, EventArgs.Empty });
        }
    }
}
