namespace AxCFaceServerSdkLib {
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost {
        /// <summary>
        /// Explicit add and remove accessors keep each handler list in a separate field, so every
        /// event in this class follows the same pattern: add combines the handler into its field
        /// and remove takes it out again.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventDelAllParentsEventHandler OnEventDelAllParents {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetSingleParentInfoEventHandler OnEventGetSingleParentInfo {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllParentsInfoEventHandler OnEventGetAllParentsInfo {
            add { az += value; }
            remove { az -= value; }
        }
        
        /// <summary>
        /// The Trap events come in add, modify and delete groups. A subscriber that mirrors the
        /// terminal's parent records needs all three, or its copy drifts from the device.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapAddParentEventHandler OnEventTrapAddParent {
            add { ba += value; }
            remove { ba -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapModifyParentEventHandler OnEventTrapModifyParent {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapDelParentEventHandler OnEventTrapDelParent {
            add { bc += value; }
            remove { bc -= value; }
        }

        /// <summary>
        /// Baby events mirror the parent events above, each kept in its own field, so subscribing
        /// to a parent event never delivers child notifications.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventAddBabyInfoEventHandler OnEventAddBabyInfo {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventModifyBabyInfoEventHandler OnEventModifyBabyInfo {
            add { be += value; }
            remove { be -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventDelSingleBabyEventHandler OnEventDelSingleBaby {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventDelAllBabysEventHandler OnEventDelAllBabys {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEventHandler OnEventGetSingleBabyInfo {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllBabysInfoEventHandler OnEventGetAllBabysInfo {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapAddBabyEventHandler OnEventTrapAddBaby {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapModifyBabyEventHandler OnEventTrapModifyBaby {
            add { bk += value; }
            remove { bk -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapDelBabyEventHandler OnEventTrapDelBaby {
            add { bl += value; }
            remove { bl -= value; }
        }

        public event _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEventHandler OnEventAddUserAndIDCardInfo {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEventHandler OnEventModifyUserAndIDCardInfo {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEventHandler OnEventGetAllUsersNoChineseName {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetIOStatusEventHandler OnEventGetIOStatus {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEventHandler OnEventGetUserInfoXmsd {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <summary>
        /// A handler added here stays attached until it is removed, which also keeps its target
        /// object reachable for as long as this control lives.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventUpdateFirmWareEventHandler OnEventUpdateFirmWare {
            add { br += value; }
            remove { br -= value; }
        }
    }
}
