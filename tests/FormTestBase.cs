using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DxfFileExtrator;
using unvell.ReoGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DxfFileExtrator.Tests
{
    /// <summary>
    /// Runs each test in a new working folder that holds template/template.xlsx, as the program
    /// expects beside its exe, and closes every message box the program shows, keeping its text.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        private readonly string previousDirectory = Environment.CurrentDirectory;
        private readonly Timer messageCloser = new Timer { Interval = 100 };
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "dxf-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly List<string> Messages = new List<string>();

        protected FormTestBase()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template", "template.xlsx");
            Directory.CreateDirectory(Path.Combine(Folder, "template"));
            File.Copy(template, Path.Combine(Folder, "template", "template.xlsx"));
            Environment.CurrentDirectory = Folder;
            messageCloser.Tick += (sender, e) => CloseMessageBoxes();
            messageCloser.Start();
        }

        public void Dispose()
        {
            messageCloser.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(Folder, true);
        }

        private void CloseMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.Close();
            }
        }

        /// <summary>A new main window, shown, so that its Load event restores the settings.</summary>
        protected static Form1 OpenForm()
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] args)
        {
            var method = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == (args.Length == 0 ? 2 : args.Length));
            method.Invoke(owner, args.Length == 0 ? new object[] { owner, EventArgs.Empty } : args);
        }

        protected static Worksheet Sheet(Form1 form)
        {
            return Get<ReoGridControl>(form, "reoGridControl1").CurrentWorksheet;
        }

        /// <summary>
        /// A parts list in Shift_JIS. Each row gives 符号名, 材質, 材種, 寸法, 長さ(㎜), 台数, 部位名,
        /// OP and 製品符号 in that order.
        /// </summary>
        protected static void WritePartsList(string path, params string[] rows)
        {
            var lines = new List<string> { "節,階,工区,製品符号,No,符号名,材質,材種,寸法,継手名,長さ(㎜),台数,単位面積,単位重量,重量(㎏),部位名,分,加,切,OP,部材名称,分類,グループ,塗装名,出荷,建方,備考,キープラン,サイズ" };
            foreach (string row in rows)
            {
                string[] v = row.Split(',');
                lines.Add(string.Join(",", "1", "2F", "K1", v[8], "1", v[0], v[1], v[2], v[3], "", v[4], v[5], "", "", "", v[6], "", "", "", v[7], "", "", "", "", "", "", "", "", ""));
            }
            File.WriteAllLines(path, lines, System.Text.Encoding.GetEncoding("shift_jis"));
        }

        /// <summary>Drops the files on the control as the user's drag and drop does.</summary>
        protected static void Drop(Form1 form, string handler, string path)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            Call(form, handler, form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }
    }
}
