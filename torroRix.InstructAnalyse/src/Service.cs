/*
 * Runs two background polling loops that take messages from the response and request pools and
 * forward each one to the UI template control held in a static field. Start stores the control and
 * creates each thread only if it is absent, so a repeated Start keeps the running loops and only
 * swaps the control they use. Stop aborts and clears both threads so a later Start creates new
 * ones. Responses of the listed kinds go out with the "20001" code and the whole model. Requests
 * of every kind go out with "20002" and their parameter object.
 */
using System;
using System.Threading;
using torroRix.Comm.Enums;
using torroRix.DataPools;
using torroRix.UITemplate;

namespace torroRix.InstructAnalyse
{
    public class Service
    {
        /// <summary>
        /// Both loops read this on each pass. Start assigns it before creating the threads, so
        /// their first pass already sees the control.
        /// </summary>
        public static UC_UITemplateRealTime ucUITemplateRealTime;

        private static Thread ResponseThread;
        private static Thread RequestThread;

        public static void Start(UC_UITemplateRealTime _ucUITemplateRealTime)
        {
            ucUITemplateRealTime = _ucUITemplateRealTime;

            // Because of this null check, calling Start twice never creates a second response
            // loop.
            if (ResponseThread == null)
            {
                ResponseThread = new Thread(new ThreadStart(DoResponseThread));
                ResponseThread.Start();
            }

            if (RequestThread == null)
            {
                RequestThread = new Thread(new ThreadStart(DoRequestThread));
                RequestThread.Start();
            }

        }

        public static void Stop()
        {
            // Clearing the fields after Abort is what allows a later Start to pass its null checks
            // and start fresh threads.
            if (ResponseThread != null)
            {
                ResponseThread.Abort();
                ResponseThread = null;
            }

            if (RequestThread != null)
            {
                RequestThread.Abort();
                RequestThread = null;
            }
        }

        private static void DoResponseThread()
        {
            while (true)
            {
                // Only one model is handled per 40 ms pass, so a burst of 25 queued responses
                // takes about one second to forward.
                var responseModel = ResponseMsgDataPool.GetResponseMsgModel();

                if (responseModel != null)
                {
                    switch (responseModel.MsgType)
                    {
                        case MsgType.ChairmanUpdated:
                        case MsgType.ClerkUpdated:
                        case MsgType.VoteScoreResult:
                        case MsgType.VoteMemberResult:
                        // These response kinds and Vote2ValueResult below are forwarded
                        // identically, with the model itself as the payload rather than a
                        // parameter object.
                        case MsgType.VoteMemberGroupYesNoResult:
                        case MsgType.VoteMemberGroupScoreResult:
                        case MsgType.VoteScoreResultEx:
                            ucUITemplateRealTime.SendInstructEx("20001", responseModel.MsgType, responseModel);
                            break;
                            
                        case MsgType.Vote2ValueResult:
                            ucUITemplateRealTime.SendInstructEx("20001", responseModel.MsgType, responseModel);
                            break;
                        // Response kinds not listed above are not forwarded.
                        default:
                            break;
                    }
                }

                Thread.Sleep(40);
            }
        }

        private static void DoRequestThread()
        {
            while (true)
            {
                // An exception from the pool or the control is logged by its message only, and the
                // loop continues with its next pass.
                try
                {
                    var requestModel = RequestMsgDataPool.GetMsgModel();

                    if (requestModel != null)
                    {
                        switch (requestModel.MsgType)
                        {
                            case MsgType.SignedInPresence:
                                // The payload is the request's parameter object, not the request
                                // model.
                                ucUITemplateRealTime.SendInstructEx("20002", MsgType.SignedInPresence, requestModel.ParameterObject);
                                break;
                            case MsgType.VoteScoreReq:
                            case MsgType.VoteScoreReqEx:
                                ucUITemplateRealTime.SendInstructEx("20002", requestModel.MsgType,
                                                                  requestModel.ParameterObject);
                                break;
                            
                            case MsgType.VoteMemberReq:
                            case MsgType.VoteMemberReqEx:
                                ucUITemplateRealTime.SendInstructEx("20002", requestModel.MsgType,
                                                                  requestModel.ParameterObject);
                                break;
                            
                            case MsgType.Vote2ValueReq:
                                ucUITemplateRealTime.SendInstructEx("20002", requestModel.MsgType,
                                                                  requestModel.ParameterObject);
                                break;
                            // VoteMemberGroupReq shares the default branch, so every request kind,
                            // listed or not, is sent with "20002" and its MsgType.
                            case MsgType.VoteMemberGroupReq:
                            default:
                                ucUITemplateRealTime.SendInstructEx("20002", requestModel.MsgType, requestModel.ParameterObject);
                                break;
                        }
                    }
                }
                catch (Exception err)
                {
                    Comm.LogManager.WriteErrorLog(err.Message);
                }

                // The sleep runs on every pass, including passes where no request was found.
                Thread.Sleep(40);
            }
        }
    }
}
