/*
 * Runs one background poller that fetches code-payment transaction results and acts on each one.
 * startProcess reads cusid and appid from transConfig.xml and checks them with the server. It then
 * checks that codes are configured, offering a settings dialog and returning 0 when either check
 * fails. Only after both checks pass does it start the polling thread and return 1. That thread
 * loops in getTransResult until stopProcess sets the shared isStop flag and joins it, printing,
 * playing audio, notifying and maybe alerting for each successful result. The thread sends the
 * user_id that startProcess stored on the single instance from CreateInstance.
 */
using gardelio;
using PayConfig.CommonForm;
using PayConfig.Config;
using PayConfig.PayProduct;
using PayConfig.Trans;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace PayConfig.Common
{

    public class GetCodeResult
    {

        /// <summary>
        /// Volatile, so a thread that skips the lock in CreateInstance still sees a fully built
        /// instance.
        /// </summary>
        private static volatile GetCodeResult _instance = null;
        //定义一个标识确保线程同步
        private static readonly object lockHelper = new object();
        //中止线程控制
        private static volatile bool isStop = true;
        //负责接收交易结果线程
        private static Thread thrdProduce = null;

        /// <summary>
        /// Private, so the only way to get an instance is CreateInstance.
        /// </summary>
        private GetCodeResult() { }

        public static GetCodeResult CreateInstance()
        {
            // The outer check skips locking once the instance exists. The inner check stops two
            // threads that both passed the outer check from each creating an instance.
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                        _instance = new GetCodeResult();
                }
            }
            return _instance;
        }

        /// <summary>
        /// True means no poller is running, which is also the starting state.
        /// </summary>
        public bool getIsStop()
        {
            return isStop;
        }

        /// <summary>
        /// 开启轮训获取信息
        /// </summary>
        /// <returns></returns>
        public int startProcess()
        {
            requestData paramData = new requestData();
            responseData result = new responseData();
            trans m = new trans();

            #region 读取配置文件
            string cusid = "";
            string appid = "";
            // If the dictionary is empty or lacks a key, cusid or appid stays an empty string and
            // is sent that way.
            Dictionary<string, string> payXml = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml");
            if (payXml.Count > 0)
            {
                //交易
                if (payXml.ContainsKey("cusid"))
                {
                    cusid = payXml["cusid"];
                }
                //交易
                if (payXml.ContainsKey("appid"))
                {
                    appid = payXml["appid"];
                }
            }
            #endregion
            paramData.cusid = cusid;
            paramData.appid = appid;
            //验证通信参数
            paramData.function = "QuryMsg";
            result = m.QuryMsg(paramData);
                if ("0000".Equals(result.retcode))
                {
                    // The poller sends this combined id. For example, cusid "A1" and appid "B2"
                    // give "A1B2".
                    user_id = cusid + appid;
                }
                else
                {
                    // Both answers return 0 without starting the poller, so startProcess must be
                    // called again after the settings are changed.
                    MessageboxChoose messageBox = new MessageboxChoose("参数验证失败是否重新配置？", "");
                    DialogResult resultChoosd = messageBox.ShowDialog();
                    if (resultChoosd == DialogResult.OK)
                    {
                        Setting c = new Setting("mainmenu");
                        c.ShowDialog();
                        return 0;
                    }
                    else
                    {
                        return 0;
                    }
                }

            // 验证门店配置
            DataTable dataTable = new DataTable();
            // Reuses the same request, with only the function switched, for the code configuration
            // query.
            paramData.function = "Qury";
            result = m.CodeConfig(paramData);
            if ("0000".Equals(result.retcode))
            {
                // A null table leaves the empty DataTable in place, so it gets the same prompt as
                // zero rows.
                if(result.codeconfig!=null)
                {
                    dataTable = result.codeconfig;
                }
                if (dataTable.Rows.Count <= 0)
                {
                    MessageboxChoose messageBox = new MessageboxChoose("未配置码牌编号是否进行配置？", "");
                    DialogResult resultChoosd = messageBox.ShowDialog();
                    if (resultChoosd == DialogResult.OK)
                    {
                        CodeidConfig c = new CodeidConfig();
                        c.ShowDialog();
                        return 0;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            else
            {
                // A non-success reply here shows the same prompt as an empty configuration.
                MessageboxChoose messageBox = new MessageboxChoose("未配置码牌编号是否进行配置？", "");
                DialogResult resultChoosd = messageBox.ShowDialog();
                if (resultChoosd == DialogResult.OK)
                {
                    CodeidConfig c = new CodeidConfig();
                    c.ShowDialog();
                    return 0;
                }
                else
                {
                    return 0;
                }
            }
            

            //启用进程
            if (isStop)
            {
                isStop = false;
                thrdProduce = new Thread(new ThreadStart(getTransResult));
                // The apartment state can only be set before Start.
                thrdProduce.SetApartmentState(System.Threading.ApartmentState.STA);
                // A background thread does not keep the process alive when the forms close.
                thrdProduce.IsBackground = true;
                thrdProduce.Start();
                return 1;
            }
            else
            {

                return 1;
            }

        }
        /// <summary>
        /// 中止轮训获取信息
        /// </summary>
        /// <returns></returns>
        public int stopProcess()
        {
            // Returning here also avoids touching thrdProduce when it was never created.
            if (isStop)
            {
                return 1;
            }
            //启用关闭
            isStop = true;
            // Spins while the thread is unstarted, so Join is not reached before the thread has
            // started; a thread that has already ended passes.
            do
            {

            } while ((thrdProduce.ThreadState & ThreadState.Unstarted) != 0);
            // Join waits for the current loop pass to finish, including a blocking receive call or
            // audio playing with wait, so stopProcess can block that long.
            thrdProduce.Join();
            return 1;

        }
/// <summary>
/// 循环接受交易结果
/// </summary>
        private void getTransResult()
        {
            requestData param;
            responseData returnData;
            trans Transimp;
            
            

            param = new requestData();
            returnData = new responseData();
            Transimp = new trans();
            // isStop is re-read on every pass, so a stop takes effect only between passes.
            while (!isStop)
            {
                try
                {
                    param.user_id=user_id;
                    param.last_seq = last_seq.ToString();
                    // Asks for one result per call, and the same request object is reused on every
                    // pass.
                    param.size = "1";
                    returnData = Transimp.ReceiveCodeTransTesult(param);

                    if ("0000".Equals(returnData.retcode))
                    {                    
                        PrintCode pu = new PrintCode();
                        // Printing happens only when printticket is "1" and both printtimes and
                        // printname are non-empty. A printtimes of "2" prints twice. A non-numeric
                        // value throws in Convert.ToInt32, and the outer catch then skips audio,
                        // notify and alert for that result.
                        if ("1".Equals(pu.printticket) && !"".Equals(pu.printtimes) && !"".Equals(pu.printname))
                        {
                            for (int i = 0; i < Convert.ToInt32(pu.printtimes); i++)
                            {
                                pu.printfile = "printcode.txt";  // 压栈空 否则报错
                                pu.printDoc(pu.printname);
                            }
                        }
                        
                        // Audio errors are caught here so that notify and the alert still run
                        // after a playback failure.
                        try{
                            //语音播报
                            if("1".Equals(pu.playaudio)){
                            playVoice(returnData.audiostr);
                            }
                        }catch(Exception e){
                        Log.WriteLog("语音播报异常", e.ToString());
                        }

                        requestData tmpParam = new requestData();
                        responseData tmpResult = new responseData();
                        trans m = new trans();
                        tmpParam.trxid = returnData.trxid;

                        // Tells the server about this trxid. It runs after printing, so a printing
                        // exception means no notify is sent.
                        tmpResult = m.Notify(tmpParam);


                        if ("1".Equals(pu.payalert))
                        {
                            // The alert gets its own thread so its modal dialog does not stop
                            // polling. Each result opens a new dialog.
                            Thread t = new Thread(() => AlertPayResult());
                            t.IsBackground = true;
                            t.Start();
                        }


                    }
                }
                catch (System.Exception ex)
                {
                    // After any exception the loop waits 3 seconds before polling again. A
                    // non-"0000" reply loops again at once with no delay.
                    Log.WriteLog("内容", ex.ToString());
                    Thread.Sleep(3000);
                }
            }
        }


        private void playVoice(string msg)
        {
            // msg is used as a URL, and the audio is downloaded from it.
            WebRequest Req = WebRequest.Create(msg);
            using (WebResponse Rep = Req.GetResponse())
            {
                //将远程文件保存到本段服务器（Web）
                if (Rep.ContentType == "audio/mp3")
                {
                    string path = Application.StartupPath + "/vo.mp3";
                    // FileMode.Create overwrites vo.mp3 on every result, so only one downloaded
                    // clip is kept.
                    using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                    {
                        Rep.GetResponseStream().CopyTo(stream);
                    }
                    int i = mciSendString(string.Format("open \"{0}\" type mpegvideo alias audio", path), null, 0, 0);
                    if (i == 0)
                    {
                        mciSendString("open \"" + path + "\" type mpegvideo alias audio", null, 0, 0);
                        // "wait" blocks until playback ends. The close that follows releases the
                        // alias so the next result can open it again.
                        mciSendString("play audio wait", null, 0, 0);
                        mciSendString("close audio", null, 0, 0);
                    }
                }
                else
                {
                    string path = Application.StartupPath + "/err.mp3";
                    int i = mciSendString(string.Format("open \"{0}\" type mpegvideo alias audio", path), null, 0, 0);
                    if (i == 0)
                    {
                        mciSendString("open \"" + path + "\" type mpegvideo alias audio", null, 0, 0);
                        mciSendString("play audio wait", null, 0, 0);
                        mciSendString("close audio", null, 0, 0);
                    }
                }
            }
        }


        /// <summary>
        /// Sends a text command to the Windows MCI audio system and returns 0 on success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("WinMm.dll", EntryPoint = "mciSendString", CharSet = System.Runtime.InteropServices.CharSet.Auto, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern int mciSendString(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);

        
        const int NULL = 0;
        const int ERROR_SUCCESS = 0;



        private int last_seq = 0;
        /// <summary>
        /// Written by startProcess on the caller's thread and read by the polling thread.
        /// </summary>
        private string user_id = "";


        private void AlertPayResult()
        {
            // ShowDialog runs its modal loop on the alert thread, not on the UI thread.
            PayAlert result = new PayAlert();
            result.ShowDialog();
        }
    }
}
