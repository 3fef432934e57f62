/*
 * Holds the DTMF settings that AppData keeps in its dtmfData field and saves to the same file.
 * They are sixteen code strings named for the digits 0 through F, one ANI string, and integer
 * timing and key options. The class has no logic of its own: every member is a field with a
 * pass-through property. AppDataBinder admits it by type when a file is loaded.
 */
using System;

namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    /// <summary>
    /// Marked Serializable because AppData.SaveToFile writes it as part of the same graph, and
    /// without the attribute BinaryFormatter throws on save. Fields are stored by name, so renaming
    /// one stops files saved earlier from loading.
    /// </summary>
    [Serializable]
    public class DTMFData
    {
        /// <summary>
        /// All sixteen group strings start empty rather than null. Code reading them right after
        /// new can rely on non-null text, though the setters also accept null.
        /// </summary>
        string strDTMFGroup0 = "";

        public string StrDTMFGroup0
        {
            get { return strDTMFGroup0; }
            set { strDTMFGroup0 = value; }
        }
        string strDTMFGroup1 = "";

        public string StrDTMFGroup1
        {
            get { return strDTMFGroup1; }
            set { strDTMFGroup1 = value; }
        }
        string strDTMFGroup2 = "";

        public string StrDTMFGroup2
        {
            get { return strDTMFGroup2; }
            set { strDTMFGroup2 = value; }
        }
        string strDTMFGroup3 = "";

        public string StrDTMFGroup3
        {
            get { return strDTMFGroup3; }
            set { strDTMFGroup3 = value; }
        }
        string strDTMFGroup4 = "";

        public string StrDTMFGroup4
        {
            get { return strDTMFGroup4; }
            set { strDTMFGroup4 = value; }
        }
        string strDTMFGroup5 = "";

        public string StrDTMFGroup5
        {
            get { return strDTMFGroup5; }
            set { strDTMFGroup5 = value; }
        }
        string strDTMFGroup6 = "";

        public string StrDTMFGroup6
        {
            get { return strDTMFGroup6; }
            set { strDTMFGroup6 = value; }
        }
        string strDTMFGroup7 = "";

        public string StrDTMFGroup7
        {
            get { return strDTMFGroup7; }
            set { strDTMFGroup7 = value; }
        }
        string strDTMFGroup8 = "";

        public string StrDTMFGroup8
        {
            get { return strDTMFGroup8; }
            set { strDTMFGroup8 = value; }
        }
        string strDTMFGroup9 = "";

        public string StrDTMFGroup9
        {
            get { return strDTMFGroup9; }
            set { strDTMFGroup9 = value; }
        }
        string strDTMFGroupA = "";

        public string StrDTMFGroupA
        {
            get { return strDTMFGroupA; }
            set { strDTMFGroupA = value; }
        }
        string strDTMFGroupB = "";

        public string StrDTMFGroupB
        {
            get { return strDTMFGroupB; }
            set { strDTMFGroupB = value; }
        }
        string strDTMFGroupC = "";

        public string StrDTMFGroupC
        {
            get { return strDTMFGroupC; }
            set { strDTMFGroupC = value; }
        }
        string strDTMFGroupD = "";

        public string StrDTMFGroupD
        {
            get { return strDTMFGroupD; }
            set { strDTMFGroupD = value; }
        }
        string strDTMFGroupE = "";

        public string StrDTMFGroupE
        {
            get { return strDTMFGroupE; }
            set { strDTMFGroupE = value; }
        }
        string strDTMFGroupF = "";

        public string StrDTMFGroupF
        {
            get { return strDTMFGroupF; }
            set { strDTMFGroupF = value; }
        }
        /// <summary>
        /// Unlike the group strings, this one starts non-empty. Like every setter in the class, its
        /// property stores whatever it is given, with no check of length or characters.
        /// </summary>
        string strDTMFANI = "101";

        public string StrDTMFANI
        {
            get { return strDTMFANI; }
            set { strDTMFANI = value; }
        }
        /// <summary>
        /// Timing and key values are kept as raw integer codes with no range check. These defaults
        /// apply only to objects made with new, because a loaded object takes its values from the
        /// file.
        /// </summary>
        int dtmfSymbolTime = 3;

        public int DtmfSymbolTime
        {
            get { return dtmfSymbolTime; }
            set { dtmfSymbolTime = value; }
        }
        int dtmfIdleTime = 3;

        public int DtmfIdleTime
        {
            get { return dtmfIdleTime; }
            set { dtmfIdleTime = value; }
        }
        int pttIDDelay = 9;

        public int PttIDDelay
        {
            get { return pttIDDelay; }
            set { pttIDDelay = value; }
        }
        int sideTone = 0;

        public int SideTone
        {
            get { return sideTone; }
            set { sideTone = value; }
        }
        int ringTime = 3;

        public int RingTime
        {
            get { return ringTime; }
            set { ringTime = value; }
        }
        /// <summary>
        /// The three key fields start at the distinct codes 0, 1 and 2.
        /// </summary>
        int keyDtmf_Left = 0;

        public int KeyDtmf_Left
        {
            get { return keyDtmf_Left; }
            set { keyDtmf_Left = value; }
        }
        int keyDtmf_Middle = 1;

        public int KeyDtmf_Middle
        {
            get { return keyDtmf_Middle; }
            set { keyDtmf_Middle = value; }
        }
        int keyDtmf_Right = 2;

        public int KeyDtmf_Right
        {
            get { return keyDtmf_Right; }
            set { keyDtmf_Right = value; }
        }
        int selcallRstTime = 10;

        public int SelcallRstTime
        {
            get { return selcallRstTime; }
            set { selcallRstTime = value; }
        }
    }
}
