/*
 * Drives the real UC_UITemplateRealTime router and several services inside a shown form, with
 * Screen objects registered in place of the real screens. Screen records each message and the
 * thread it arrived on. The tests check that the router delivers by id, marshals calls to the UI
 * thread synchronously and passes ids it does not know to its owner. They also check that Service
 * and ShowMsgService move queued messages from the data pools to screens, and that
 * UC_UpdatePassword checks and stores passwords. Each service started is stopped in finally,
 * because the services are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using torroRix.Comm;
using torroRix.Comm.Enums;
using torroRix.Comm.Language;
using torroRix.Comm.Model;
using torroRix.Config.Role;
using torroRix.Control;
using torroRix.DataPools;
using torroRix.InstructAnalyse;
using torroRix.Interface;
using torroRix.UITemplate;
using Xunit;
using E = ControlTestEnvironment;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlTests
{
    public ControlTests()
    {
        // Touching ControlTestEnvironment runs its static constructor, which sets up the data
        // directory and default language before any control is built.
        E.Init();
    }

    /// <summary>
    /// A screen as the router sees it: it records what it is sent and can send itself.
    /// </summary>
    private sealed class Screen : ISystemControl
    {
        private readonly string id;
        /// <summary>
        /// Stores message type, parameter and handling thread id. It is locked on itself because
        /// the worker thread in the router test reads it.
        /// </summary>
        public readonly List<Tuple<MsgType, object, int>> Received = new List<Tuple<MsgType, object, int>>();

        public Screen(string id)
        {
            this.id = id;
        }

        public string SystemControlId { get { return id; } }
        public string ControlTitle { get; set; }
        public void SetLanguageType() { }
        public event SendInstructDelegate OnSendInstruct;

        public void SendInstruct(MsgType oMsgType, object ParameterObject)
        {
            lock (Received)
            {
                Received.Add(Tuple.Create(oMsgType, ParameterObject, Thread.CurrentThread.ManagedThreadId));
            }
        }

        /// <summary>
        /// Raises OnSendInstruct as a real screen would. It throws NullReferenceException if no
        /// handler is subscribed.
        /// </summary>
        public void Send(string controlId, MsgType oMsgType, object ParameterObject)
        {
            OnSendInstruct(controlId, oMsgType, ParameterObject);
        }
    }

    /// <summary>
    /// The router as the main form holds it: inside a shown form.
    /// </summary>
    private sealed class RouterForm : IDisposable
    {
        public readonly Form Form = new Form();
        public readonly UC_UITemplateRealTime Router = new UC_UITemplateRealTime();

        public RouterForm()
        {
            Router.Dock = DockStyle.Fill;
            Form.Controls.Add(Router);
            Form.Show();
            // Showing the form and pumping once creates the window handles. Control.Invoke from
            // another thread needs a handle to marshal to.
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    [Fact]
    public void RouterDeliversOnTheUiThreadBeforeReturningAndHandsUnknownIdsToItsOwner()
    {
        using (var shown = new RouterForm())
        {
            var tree = new Screen("20001");
            var monitor = new Screen("20002");
            shown.Router.Register(tree);
            shown.Router.Register(monitor);
            var toOwner = new List<string>();
            shown.Router.OnSendInstruct += (id, type, obj) => toOwner.Add(id + ":" + type);

            // A screen sends to another through the router.
            tree.Send("20002", MsgType.GetRecordListReq, "a");
            Assert.Single(monitor.Received);
            Assert.Equal("a", monitor.Received[0].Item2);

            // From a worker thread: handled on the UI thread, and before SendInstructEx returns.
            int uiThread = Thread.CurrentThread.ManagedThreadId;
            // -1 is the sentinel for "the worker never read the count".
            int countAfterReturn = -1;
            var worker = new Thread(() =>
            {
                shown.Router.SendInstructEx("20002", MsgType.GetDownLoadTaskListReq, "b");
                lock (monitor.Received)
                {
                    countAfterReturn = monitor.Received.Count;
                }
            });
            worker.Start();
            // The waiting thread is the UI thread. The summary of ControlTestEnvironment says
            // waits run the message loop, which lets the worker's marshalled call be handled
            // instead of blocking.
            Assert.True(E.WaitFor(() => !worker.IsAlive));
            // A count of 2, read right after SendInstructEx returned, shows that delivery finished
            // before the return.
            Assert.Equal(2, countAfterReturn);
            Assert.Equal(uiThread, monitor.Received[1].Item3);

            // An id no registered screen holds goes to the owner (the main form).
            tree.Send(SystemControl.CONST_MAIN, MsgType.GetRecordListResp, null);
            // The owner is expected to receive id "10006" with the message type, and the sending
            // screen receives nothing back.
            Assert.Equal(new[] { "10006:" + MsgType.GetRecordListResp }, toOwner.ToArray());
            Assert.Empty(tree.Received);
        }
    }

    [Fact]
    public void ServiceRelaysQueuedRequestsTo20002AndVoteResultsTo20001()
    {
        using (var shown = new RouterForm())
        {
            var tree = new Screen("20001");
            var monitor = new Screen("20002");
            shown.Router.Register(tree);
            shown.Router.Register(monitor);

            var request = new MsgModel();
            request.MsgType = MsgType.GetRecordListReq;
            request.ParameterObject = "request";
            RequestMsgDataPool.AddMsg(request);
            // A GetRecordListResp in the response pool is queued too. The exact counts of 1 below
            // expect that it reaches neither screen.
            var dropped = new ResponseMsgModel();
            dropped.MsgType = MsgType.GetRecordListResp;
            ResponseMsgDataPool.AddMsg(dropped);
            var vote = new ResponseMsgModel();
            vote.MsgType = MsgType.VoteScoreResult;
            ResponseMsgDataPool.AddMsg(vote);

            Service.Start(shown.Router);
            try
            {
                // The condition requires exactly one message each, so an extra delivery would make
                // the wait time out.
                Assert.True(E.WaitFor(() => monitor.Received.Count == 1 && tree.Received.Count == 1));
                Assert.Equal(MsgType.GetRecordListReq, monitor.Received[0].Item1);
                Assert.Equal("request", monitor.Received[0].Item2);
                Assert.Same(vote, tree.Received[0].Item2);
            }
            finally
            {
                Service.Stop();
            }
        }
    }

    [Fact]
    public void ShowMsgServiceShowsAQueuedMessage()
    {
        using (var shown = new RouterForm())
        {
            var model = new ShowMsgModel();
            // A Guid makes the text unique, so only the form for this message matches, not one
            // left by another test.
            model.Content = "download finished " + Guid.NewGuid().ToString("N");
            ShowMsgModelDataPool.AddShowMsgModel(model);

            ShowMsgService.Start(shown.Router);
            try
            {
                Func<FrmShowMsg> shownMsg = () => Application.OpenForms.OfType<FrmShowMsg>()
                    .FirstOrDefault(f => f.Visible && E.Find<Label>(f, "lblMsg").Text == model.Content);
                Assert.True(E.WaitFor(() => shownMsg() != null));
                // The found form is closed so no message window stays open after the test.
                shownMsg().Close();
            }
            finally
            {
                ShowMsgService.Stop();
            }
        }
    }

    [Fact]
    public void UpdatePasswordRefusesAWrongOldPasswordAndStoresTheNewOneAsItCompares()
    {
        // RunConfig is static and the control changes its password, so the original is kept to
        // restore in finally.
        string saved = LocalConfig.RunConfig.Password;
        var form = new Form();
        var control = new UC_UpdatePassword();
        form.Controls.Add(control);
        form.Show();
        try
        {
            LocalConfig.RunConfig.Password = Util.Encrypt3DES("oldpass1", Util.DesKey);
            E.Find<TextBox>(control, "txtOldPwd").Text = "wrongpw1";
            E.Find<TextBox>(control, "txtNewPwd").Text = "newpass12";
            E.Find<TextBox>(control, "txtNewPwd2").Text = "newpass12";

            // MessageBoxTexts collects the texts of the message boxes shown while the click runs.
            var texts = E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(control, "btnOk")));
            Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_OLD_ERROR }, texts.ToArray());
            // A wrong old password must leave the stored password untouched.
            Assert.Equal(Util.Encrypt3DES("oldpass1", Util.DesKey), LocalConfig.RunConfig.Password);

            // Cancel is clicked before the fields are filled again for the second attempt.
            E.Click(E.Find<UC_Button>(control, "btnCancle"));
            E.Find<TextBox>(control, "txtOldPwd").Text = "oldpass1";
            E.Find<TextBox>(control, "txtNewPwd").Text = "newpass12";
            E.Find<TextBox>(control, "txtNewPwd2").Text = "newpass12";
            texts = E.MessageBoxTexts(() => E.Click(E.Find<UC_Button>(control, "btnOk")));
            Assert.Equal(new[] { LanguageHelper.g_DefaultLanguageDict.KEY_SAVE_SUCCESS }, texts.ToArray());
            // The new password is stored encrypted with Util.DesKey, the same form the old one is
            // compared in.
            Assert.Equal(Util.Encrypt3DES("newpass12", Util.DesKey), LocalConfig.RunConfig.Password);
        }
        finally
        {
            form.Dispose();
            LocalConfig.RunConfig.Password = saved;
            // Writes the restored settings to the settings file as well, so the saved password
            // matches RunConfig again.
            LocalConfig.UpdateLocalParaObject(LocalConfig.RunConfig);
        }
    }
}
