/*
 * Stands in for the client of the registration (licence) server, which uploads this machine's
 * registration every minute from the main window's heartbeat thread. That server cannot be had
 * here and the program carries no registration, so every heartbeat is refused: the refusal is
 * written to the text log and false is returned. It never throws, because the heartbeat thread
 * has no try.
 */
using System;
using Obneza.Common;

namespace RegisterModule
{
    public static class RegisterClass
    {
        /// <summary>
        /// 上传一次注册信息；没有注册，服务器拒绝，返回 false
        /// </summary>
        public static bool ReHeartBeat()
        {
            TxtLogs.Write("注册心跳:", Environment.MachineName + " 没有注册信息，注册服务器拒绝");
            return false;
        }
    }
}
