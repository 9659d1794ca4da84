namespace WebMasterTool
{
    using System;
    using System.Net.NetworkInformation;
    using System.Text;

    public class SpeedServices
    {
        /// <summary>
        /// Sends times echo requests of size bytes, each waiting at most timeout ms, and reports
        /// each reply and the totals. A host that can't be resolved throws.
        /// </summary>
        public string GetPingStr(string host, int size, int timeout, int times)
        {
            StringBuilder report = new StringBuilder();
            Ping ping = new Ping();
            int received = 0;
            long least = 0, most = 0, total = 0;
            for (int i = 0; i < times; i++)
            {
                PingReply reply = ping.Send(host, timeout, new byte[size]);
                if (reply.Status != IPStatus.Success)
                {
                    report.Append("请求超时。\r\n");
                    continue;
                }
                long time = reply.RoundtripTime;
                least = received == 0 ? time : Math.Min(least, time);
                most = Math.Max(most, time);
                total += time;
                received++;
                report.AppendFormat("来自 {0} 的回复: 字节={1} 时间={2}ms TTL={3}\r\n", reply.Address, reply.Buffer.Length, time, reply.Options.Ttl);
            }
            report.AppendFormat("\r\n{0} 的 Ping 统计信息:\r\n    数据包: 已发送 = {1}，已接收 = {2}，丢失 = {3}\r\n", host, times, received, times - received);
            report.AppendFormat("往返行程的估计时间(以毫秒为单位):\r\n    最短 = {0}ms，最长 = {1}ms，平均 = {2}ms", least, most, received == 0 ? 0 : total / received);
            return report.ToString();
        }
    }
}
