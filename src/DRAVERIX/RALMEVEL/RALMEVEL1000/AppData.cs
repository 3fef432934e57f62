/*
 * Holds one complete set of settings and moves it to and from a stream with BinaryFormatter. The
 * settings are sixteen CHInfoData channel records, one DTMFData block and a set of integer
 * options. SaveToFile writes the whole object graph. CreatObjFromFile reads it back through
 * AppDataBinder, which only lets AppData, CHInfoData, DTMFData, string and int, or arrays of them,
 * be created from the stream. BinaryFormatter stores fields by name, so renaming or retyping a
 * private field stops files saved before the change from loading.
 */
using System;
using System.IO;

namespace DRAVERIX.RALMEVEL.RALMEVEL1000
{
    [Serializable]
    public class AppData
    {
        /// <summary>
        /// Fixed at sixteen entries, the same count of channels that FormErrorChanList reports
        /// through its sixteen-bit mask. Each entry starts as a default CHInfoData, so no slot is
        /// null on a new object.
        /// </summary>
        public CHInfoData[] ChannelInfos = 
        {
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData(),
            new CHInfoData()
        };

        /// <summary>
        /// Serialized along with the rest of AppData, so the DTMF settings go into the same file.
        /// </summary>
        public DTMFData dtmfData = new DTMFData();

        /// <summary>
        /// Initializers here and below set the defaults only for objects made with new.
        /// BinaryFormatter does not run them when loading, so a loaded object takes every field
        /// value from the stream.
        /// </summary>
        private int sql = 3;

        public int Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        private int tot = 6;

        public int Tot
        {
            get { return tot; }
            set { tot = value; }
        }
        private int voice = 1;

        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }
        private int pttIdMode = 0;

        public int PttIdMode
        {
            get { return pttIdMode; }
            set { pttIdMode = value; }
        }

        private int scanMode = 0;

        public int ScanMode
        {
            get { return scanMode; }
            set { scanMode = value; }
        }

        private int voxLv = 0;

        public int VoxLv
        {
            get { return voxLv; }
            set { voxLv = value; }
        }
        private int voxDelayTime = 0;

        public int VoxDelayTime
        {
            get { return voxDelayTime; }
            set { voxDelayTime = value; }
        }
        private int saveMode = 1;

        public int SaveMode
        {
            get { return saveMode; }
            set { saveMode = value; }
        }
        private int beepMode = 1;

        public int BeepMode
        {
            get { return beepMode; }
            set { beepMode = value; }
        }

        private int keyside1_S = 4;

        public int Keyside1_S
        {
            get { return keyside1_S; }
            set { keyside1_S = value; }
        }
        private int keyside1_L = 5;

        public int Keyside1_L
        {
            get { return keyside1_L; }
            set { keyside1_L = value; }
        }
        private int keyside2_S = 1;

        public int Keyside2_S
        {
            get { return keyside2_S; }
            set { keyside2_S = value; }
        }
        private int keyside2_L = 6;

        public int Keyside2_L
        {
            get { return keyside2_L; }
            set { keyside2_L = value; }
        }
        private int keyside3_S = 0;

        public int Keyside3_S
        {
            get { return keyside3_S; }
            set { keyside3_S = value; }
        }
        private int keyside3_L = 7;

        public int Keyside3_L
        {
            get { return keyside3_L; }
            set { keyside3_L = value; }
        }

        /// <summary>
        /// Writes this object and everything it references into s at the stream's current position.
        /// The stream is neither rewound nor closed, so the caller owns it.
        /// </summary>
        public void SaveToFile(System.IO.Stream s)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = 
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(s, this);
        }

        /// <summary>
        /// The binder is set before Deserialize so that every type name in the stream is checked,
        /// and an unlisted type stops the load with SerializationException. If the stream's root
        /// object is another allowed type, such as a string, the cast throws InvalidCastException
        /// instead.
        /// </summary>
        public static AppData CreatObjFromFile(System.IO.Stream s)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new AppDataBinder();
            return (AppData)bf.Deserialize(s);
        }
    }

    /// <summary>
    /// Maps each type name in the stream to a Type and accepts only a fixed list of types.
    /// </summary>
    internal sealed class AppDataBinder : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // The assemblyName argument is not used. The name is looked up first in this program's
            // assembly and then in the core library that defines string; with false, GetType
            // returns null instead of throwing when the name is not found.
            Type type = typeof(AppData).Assembly.GetType(typeName, false);
            if (type == null)
            {
                type = typeof(string).Assembly.GetType(typeName, false);
            }

            Type checkType = type;
            // Array types are checked by their element type, removing every rank. For the
            // CHInfoData array name, checkType ends at CHInfoData, which is allowed, and the array
            // type itself is returned.
            while (checkType != null && checkType.IsArray)
            {
                checkType = checkType.GetElementType();
            }

            if (checkType == typeof(AppData) ||
                checkType == typeof(CHInfoData) ||
                checkType == typeof(DTMFData) ||
                checkType == typeof(string) ||
                checkType == typeof(int))
            {
                return type;
            }

            // A name found in neither assembly reaches here with checkType null, as does any type
            // that was found but is not listed.
            throw new System.Runtime.Serialization.SerializationException(
                "Unexpected type in settings file: " + typeName);
        }
    }

    /// <summary>
    /// One channel's record. Frequencies and tone settings are kept as text and the rest as integer
    /// codes. A new channel has empty frequency strings and both tone fields set to "OFF".
    /// </summary>
    [Serializable]
    public class CHInfoData
    {
        string no = "";

        public string No
        {
            get { return no; }
            set { no = value; }
        }
        string rxFreq = "";

        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }
        string txFreq = "";

        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }
        string cts_dcs_decoder = "OFF";

        public string Cts_dcs_decoder
        {
            get { return cts_dcs_decoder; }
            set { cts_dcs_decoder = value; }
        }
        string cts_dcs_encoder = "OFF";

        public string Cts_dcs_encoder
        {
            get { return cts_dcs_encoder; }
            set { cts_dcs_encoder = value; }
        }
        int qtMode = 0;

        public int QtMode
        {
            get { return qtMode; }
            set { qtMode = value; }
        }
        int txPower = 0;

        public int TxPower
        {
            get { return txPower; }
            set { txPower = value; }
        }
        int bandWide = 0;

        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }
        int busyLock = 1;

        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }

        int scanAdd = 1;

        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }
        int pttID = 0;

        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }
        int signaling = 0;

        public int Signaling
        {
            get { return signaling; }
            set { signaling = value; }
        }
    }
}
