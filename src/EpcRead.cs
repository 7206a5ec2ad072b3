/*
 * Holds a reader's state as plain fields: connection flags, success and failure counters, text
 * values and gain tables. The three methods only set and return flags. EpcJusty returns true on
 * the first pass of its loop, read_init sets readloadtag to true and returns it, and Reader_Close
 * has an empty body.
 */
using System;

namespace EPCREAD
{
    public class EpcRead
    {
        #region Form1 字段
        private string hardwareVersion;
        private Boolean checkingReaderAvailable;
        private Boolean readerConnected ;
        private string tbx_time;
        private Boolean bAutoSend = false;
        #endregion

        #region form2定义
        private bool btnconnsts;
        private int FailEPCNum = 0;
        private int SucessEPCNum = 0;
        private bool readepc_ok;
        private bool justyfy_ok;
        private bool readloadtag;
        private double errnum ;
        private double db_errEPCNum ;
        private double db_LoopNum_cnt ;
        private string per = "0.000";
        private bool btnConnEnabled;
        private string btnConnTag = "0", btnConnText ;
        private string tbx_User_Id2Text ="";
        private string tbx_Cnt2Text = "";
        private string tbx_Day2Text = "";
        private string tbx_time2Text = "";
        private string tbx_Code2Text = "";
        private string txtInvtRWData1Text = "";
        private string rtbxStatusText = "";
        private string rtbxStatus2Text = "";
        private string txtCOMTxCntText = "0";
        private string txtCOMTxCnt_advText = "0";
        private string txtOperateEpcText = "";
        private string txtCOMRxCntText = "";
        private string txtCOMRxCnt_advText = "";
        private string txtHardwareVersionText = "";
        private string txtinvtRWData;
        private string txtGetsellength;
        private string txtGetselmask;
        private string tbxCoupling = "27";
        private string tbxAntennaGain = "1";
        private string pre_epc4 = "";
        private string txtSend;
        private string rssi = string.Empty;
        private string pc = string.Empty;
        private string epc = string.Empty;
        private string crc = string.Empty;
        private string port = "COM99";//串口号 
        private int baudrate = 115200;    //波特率 
        private string txtSelMask = "000000000000000000000000";
        #endregion

        #region 增益实例变量
       /// <summary>
       /// Index-aligned with the cbxmixergain labels: both have seven entries, so index 4 gives 12
       /// here and "12dB" there.
       /// </summary>
       private static int[] mixerGainTable = { 0, 3, 6, 9,12, 15, 16 };
       /// <summary>
       /// Index-aligned with the eight cbxifampgain labels, so index 0 gives 12 and "12dB", and
       /// index 7 gives 40 and "40dB".
       /// </summary>
       private static int[] IFAmpGainTable = { 12, 18, 21, 24, 27, 30, 36, 40 };
       /// <summary>
       /// Six labels that fall in 1.5 dB steps from 20dBm down to 12.5dBm, with no numeric table
       /// beside them.
       /// </summary>
       private string[] cbxpapower={ "20dBm", "18.5dBm", "17dBm", "15.5dBm", "14dBm", "12.5dBm" };
       private string[] cbxmixergain = { "0dB", "3dB", "6dB", "9dB", "12dB", "15dB", "16dB" };
       private string[] cbxifampgain = { "12dB", "18dB", "21dB", "24dB", "27dB", "30dB", "36dB", "40dB" };
       #endregion

        ////////***************Form1且Form2可共用方法*****************//////
       #region JUSTIFY TAG
       /// <summary>
        /// ////JUSTIFY TAG
        /// </summary>
        public bool EpcJusty()
        {
            // Only one pass runs. The first iteration sets justyfy_ok to true, and the check below
            // then returns it, so the method returns true.
            for (var i = 0; i <= 5; i++)        //循环Justify
            {
                justyfy_ok = true;
                if (justyfy_ok == true)        //justify成功，退出循环
                {
                    return justyfy_ok;
                }
            }
            return justyfy_ok;
        }
       #endregion

      

        #region READER CLOSE
        //*****Closing the Reader. 
        public void Reader_Close()
        {

        }
        #endregion

        public bool read_init()
        {
            // A C# assignment yields the value assigned, so the method stores true in readloadtag
            // and returns that true.
            return readloadtag = true;
        }
    }
}
