/*
 * Lets tests drive WinForms forms on the test thread. Answer runs an action while a timer on the
 * same thread answers modal boxes, and Pump spins the message loop for a set time so BeginInvoke
 * and timers run. Call invokes non-public methods by reflection and rethrows the form's own
 * exception. The assembly attribute makes all tests run one after another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// 窗体共用一个界面线程模型，测试不能并行
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 测试用界面辅助：应答模态框、处理消息
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// 执行 oAction；其间弹出的模态框（口令框、消息框）由同一线程上的计时器应答：
        /// 有输入框时填入 sReply 并确定（sReply 为 null 时取消），否则关闭。返回各框的文字。
        /// </summary>
        public static List<string> Answer(string sReply, Action oAction)
        {
            List<string> texts = new List<string>();
            // A Forms timer ticks on the thread that created it, and it still fires while a modal
            // box blocks oAction, because the modal loop keeps pumping messages on that thread.
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer();
            oTimer.Interval = 50;
            oTimer.Tick += delegate
            {
                // A copy of OpenForms is iterated, since closing a form changes the collection.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal)
                    {
                        continue;
                    }
                    FieldInfo oMessage = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The program's message boxes keep their text in a private msgbox_text field;
                    // other dialogs report their title.
                    texts.Add(oMessage != null ? (string)oMessage.GetValue(f) : f.Text);
                    TextBox oInput = FindTextBox(f);
                    if (oInput != null && sReply != null)
                    {
                        oInput.Text = sReply;
                        // Clicking AcceptButton submits the dialog the way a user would.
                        f.AcceptButton.PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            oTimer.Start();
            try
            {
                oAction();
            }
            finally
            {
                // Stopping in finally keeps a throwing action from leaving the timer active to
                // close later dialogs.
                oTimer.Stop();
                oTimer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// 处理消息 nMilliseconds 毫秒，让 BeginInvoke 与计时器得以执行
        /// </summary>
        public static void Pump(int nMilliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                // Sleeping 10 ms between DoEvents calls avoids a busy spin; the duration is
                // wall-clock time.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 以反射调用窗体的非公开方法（如 OnTimeSetShowData）
        /// </summary>
        public static object Call(object oTarget, string sMethod, params object[] oArgs)
        {
            try
            {
                foreach (MethodInfo m in oTarget.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                {
                    // Overloads are told apart only by parameter count, and the first match wins.
                    if (m.Name == sMethod && m.GetParameters().Length == oArgs.Length)
                    {
                        return m.Invoke(oTarget, oArgs);
                    }
                }
                throw new MissingMethodException(sMethod);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets callers and Record.Exception see the form's
                // own exception type and message.
                throw ex.InnerException;
            }
        }

        private static TextBox FindTextBox(Control oParent)
        {
            foreach (Control c in oParent.Controls)
            {
                // Depth-first: the first TextBox found, direct or nested, is returned.
                TextBox oFound = c as TextBox ?? FindTextBox(c);
                if (oFound != null)
                {
                    return oFound;
                }
            }
            return null;
        }
    }
}
