/*
 * Runs named sub-actions through a gateway service and reports progress as window messages.
 * AllocateReq packs the action name and the current BodyLeft into a JObject and hands it to
 * GwReqV2. GwReqV2 builds a query string from the HTTP header, calls the WCF operation and returns
 * the reply only on success. AllocateReq then writes the reply's body_left and WORKLIST back into
 * the same BigParam. Failures are not rethrown: the BigParam gets STATUS = BST_RESULT_ERROR, or
 * GwReqV2 returns null. ConsumeReq only reports connection results afterwards.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using ixnotia.Util;

namespace app
{
    public partial class ActionGwNetMsg
    {
        public class GwNameSpace
        {
            public const String Name_action_id = "action_id";
            public const String Name_body_left = "body_left";
        }

        /// <summary>
        /// Changes and returns the caller's bigParam. With a null or empty action name, it only
        /// writes two local log lines and returns bigParam untouched.
        /// </summary>
        public async static Task<BigParam> AllocateReq(Int32 nMsgId, String strActionName, BigParam bigParam)
        {
            try //try catch 成对
            {
                if (!String.IsNullOrEmpty(strActionName))
                {
                    try //try catch 成对
                    {
                        String strMsg1 = $"*** 子功能执行 {nMsgId:X04} 的 子功能 {strActionName} 开始";
                        ixnotia.Util.LogHelper.Log(strMsg1);
                        // The async log mirror runs only when the log option, read with default 0,
                        // is not Int32.MinValue. STATUS_LOG is added just for that call and then
                        // removed, so it does not stay in bigParam.
                        if (Int32.MinValue != (Int32)ixnotia.Util.XMLHelperUtil.GetConfiguration(ixnotia.Util.LogHelper.OptionName, 0))
                        {
                            bigParam.SetProp("STATUS_LOG", strMsg1);
                            await ixnotia.Util.LogHelper.AsyncLog(bigParam);
                            bigParam.RemoveProp("STATUS_LOG");
                        }

                        JObject jsnInput = new JObject();
                        jsnInput[GwNameSpace.Name_action_id] = strActionName;
                        jsnInput[GwNameSpace.Name_body_left] = (String)bigParam[CustomMsgDefine.BodyLeft];
                        JObject jsnOutput = await GwReqV2(bstwcf.WCFMethodName.Method_GatewayReq_V2, jsnInput);
                        // A null reply is a failed request: body_left and WORKLIST stay unchanged,
                        // STATUS is set to BST_RESULT_ERROR and the step is not logged as complete.
                        if (null != jsnOutput)
                        {
                            bigParam[CustomMsgDefine.BodyLeft] = (String)jsnOutput[GwNameSpace.Name_body_left];
                            // A reply without a WORKLIST key sets WORKLIST to null, which replaces
                            // any earlier list.
                            bigParam[CustomMsgDefine.WORKLIST] = jsnOutput[CustomMsgDefine.WORKLIST]?.ToObject<BigParam>();
                        }
                        else
                        {
                            bigParam[CustomMsgDefine.STATUS] = CustomMsgDefineEx.BST_RESULT_ERROR;

                            return bigParam;
                        }

                        String strMsg2 = $"*** 子功能执行 {nMsgId:X04} 的 子功能 {strActionName} 完成";
                        ixnotia.Util.LogHelper.Log(strMsg2);
                        if (Int32.MinValue != (Int32)ixnotia.Util.XMLHelperUtil.GetConfiguration(ixnotia.Util.LogHelper.OptionName, 0))
                        {
                            bigParam.SetProp("STATUS_LOG", strMsg2);
                            await ixnotia.Util.LogHelper.AsyncLog(bigParam);
                            bigParam.RemoveProp("STATUS_LOG");
                        }

                        // WM_LOG is posted only after a successful reply, carrying the message id
                        // and the action name.
                        await CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, nMsgId, strActionName, bigParam);

                        return bigParam;
                    }
                    catch (Exception e)
                    {
                        // Any exception in the action path is logged by message id and turned into
                        // BST_RESULT_ERROR in STATUS.
                        ixnotia.Util.LogHelper.OutLogLine($"DEBUG: 消息 {nMsgId} : {e.Message}");
                        ixnotia.Util.LogHelper.Log(e.StackTrace);

                        bigParam[CustomMsgDefine.STATUS] = CustomMsgDefineEx.BST_RESULT_ERROR;

                        return bigParam;
                    }
                }
                else
                {
                    ixnotia.Util.LogHelper.Log($"子功能执行 {nMsgId:X04} 开始");

                    ixnotia.Util.LogHelper.Log($"子功能执行 {nMsgId:X04} 完成");
                }
            }
            catch (Exception e)
            {
                ixnotia.Util.LogHelper.OutLogLine($"DEBUG: 消息 {nMsgId} : {e.Message}");
                ixnotia.Util.LogHelper.Log(e.StackTrace);

                bigParam[CustomMsgDefine.STATUS] = CustomMsgDefineEx.BST_RESULT_ERROR;
            }

            return bigParam;
        }

        /// <summary>
        /// Only reports connection results and moves the progress bar from 70% to 80%; msgResult is
        /// returned as the same object.
        /// </summary>
        public async static Task<BigParam> ConsumeReq(BigParam msgResult)
        {
            try //try catch 成对
            {
                // If any send throws, the catch marks STATUS as an error and the 80% step is never
                // sent.
                await CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOAD_FINISHED, 0, $"PROCESS_BAR:70%", (BigParam)null);

                await CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOG, $"业务数据连接成功");
                await CustomMsgDefine.SendMessage(ixnotia.Util.CustomMsgDefine.WM_PROGRESS_BAR, 0, "有效连接ID: " + (String)msgResult["ValidConnectID"], (BigParam)null);
                await CustomMsgDefine.SendMessage(ixnotia.Util.CustomMsgDefine.WM_PROGRESS_BAR, 0, "警告信息: " + (String)msgResult[CustomMsgDefine.Messages], (BigParam)null);
                await CustomMsgDefine.SendMessage(ixnotia.Util.CustomMsgDefine.WM_PROGRESS_BAR, 0, "错误信息: " + (String)msgResult[CustomMsgDefine.ErrMessages], (BigParam)null);

                await CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_LOAD_FINISHED, 0, $"PROCESS_BAR:80%", (BigParam)null);

                return msgResult;
            }
            catch (Exception e)
            {
                ixnotia.Util.LogHelper.OutLogLine($"DEBUG: 消息: {e.Message}");
                ixnotia.Util.LogHelper.Log(e.StackTrace);

                msgResult[CustomMsgDefine.STATUS] = CustomMsgDefineEx.BST_RESULT_ERROR;
            }

            return msgResult;
        }

        public async static Task<JObject> GwReqV2(String strMethodName, JObject jsnInput)
        {
            try //try catch 成对
            {
                // Every gateway request first awaits LogoutAccount(false, false), and only then
                // builds the header.
                await LogoutAccount(false, false);

                Hashtable header = CreateHttpHeader();

                // With an empty header, no request is made and null is returned, which AllocateReq
                // treats as a failed step.
                if (header.Count <= 0)
                {
                    return null;
                }

                // For example, address A with header entries k1=v1 and k2=v2 gives A?k1=v1&k2=v2.
                // Values are appended as they are, with no URL encoding, and Hashtable order is
                // not fixed.
                var strAttr = new StringBuilder();
                strAttr.Append(CommonConfiguration.GatewayServerAddress);
                strAttr.Append("?");
                foreach (DictionaryEntry item in header)
                {
                    strAttr.Append($"{item.Key}={item.Value}&");
                }
                // The check above guarantees at least one entry, so the character cut here is
                // always a trailing '&' and never the '?'.
                strAttr.Length = strAttr.Length - 1; //remove the last '&'

                String strHostAttr = strAttr.ToString();

                // The request sends the serialized JSON under the Method_GatewayReq key and the
                // query string under HostAttr.
                BigParam bigReqParam = new BigParam { { bstwcf.WCFMethodName.Method_GatewayReq, JsonConvert.SerializeObject(jsnInput) }, { "HostAttr", strHostAttr }, };

                BigParam bigResult = await ixnotia.Util.CSCommonFunc.GetWCFOperationResultV2(strMethodName, bigReqParam);

                // Success needs STATUS to be exactly 1 and a non-null ResultJObject. The reply's
                // body_left is also pushed to the welcome page before returning.
                if ((1 == (Int32)bigResult[ixnotia.Util.CustomMsgDefine.STATUS]) && (null != (JObject)bigResult["ResultJObject"]))
                {
                    var jsnOutput = (JObject)bigResult["ResultJObject"];
                    var strResult = (String)jsnOutput[GwNameSpace.Name_body_left];

                    await CustomMsgDefine.SendMessage(CustomMsgDefineEx.WM_WELCOME_MSG, 0, strResult, jsnOutput);

                    return jsnOutput;
                }
                else
                {
                    // This falls through to the null return at the end.
                    ixnotia.Util.LogHelper.OutLogLine($"消息: 共用服务无响应");
                }
            }
            catch (Exception e)
            {
                ixnotia.Util.LogHelper.OutLogLine($"DEBUG: 消息: {e.Message}");
                ixnotia.Util.LogHelper.Log(e.StackTrace);
            }

            return null;
        }
    }
}
