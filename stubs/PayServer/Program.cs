// 替身：代替 gardelio 所访问的支付服务器，启动入口。
using System;
using System.IO;
using System.Threading;

namespace PayServer
{
    /// <summary>
    /// 启动支付服务替身：参数为数据文件路径，缺省为程序目录下的 merchants.json；启动后一直运行直到进程被结束
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "merchants.json");
            Server.Start(dataFile);
            Console.WriteLine("PayServer 已启动：127.0.0.1 端口 9080、9998、15521");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
