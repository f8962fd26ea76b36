using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

//The tests share the registry and Application.OpenForms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Snippets_Generator_for_SQL_Server.Tests
{
    /// <summary>
    /// Drives the program's forms as their events would: private handlers through reflection,
    /// and every window a handler opens (message box, file dialog, EULA) answered from a timer.
    /// </summary>
    static class Driver
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static void Call(object form, string handler, object args = null)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new[] { null, args ?? EventArgs.Empty });
        }

        //Selects a node of the template tree as a click would and returns the preview's text.
        public static string SelectTemplate(frmMain main, params string[] path)
        {
            TreeView tree = Field<TreeView>(main, "trSnippetTemplatesTree");
            TreeNode node = tree.Nodes[path[0]];
            if (path.Length > 1) { node = node.Nodes[path[1]]; }
            tree.SelectedNode = node;
            Call(main, "trSnippetTemplatesTree_AfterSelect", new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            return Field<TextBox>(main, "txtSnippetTemplatePreview").Text;
        }

        //Runs call while each other window that opens is passed to answer (by default it is
        //closed). Returns the texts of the message boxes, in the order they were shown.
        public static List<string> Answering(Form main, Action call, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != main && answered.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Private);
                    if (text != null) { messages.Add((string)text.GetValue(form)); }
                    (answer ?? (f => f.Close()))(form);
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Dispose(); }
            return messages;
        }
    }
}
