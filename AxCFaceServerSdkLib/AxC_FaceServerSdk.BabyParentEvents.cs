/*
 * Exposes public events on an AxHost-based Windows Forms control, each one a thin wrapper whose
 * add and remove accessors combine or remove the caller's handler on a delegate member named after
 * the event with an Event suffix. No handler is invoked in this part of the class; the accessors
 * only change the subscriber list, so whatever raises these events sees the list they last left.
 * The events form groups for parent records, baby records, user and ID card records, IO status,
 * user info and firmware update, and all follow one pattern.
 */
namespace AxCFaceServerSdkLib {
    public partial class AxC_FaceServerSdk : System.Windows.Forms.AxHost {
        /// <summary>
        /// Delegate += on a null member yields just the new handler, so the first subscriber needs
        /// no set-up; adding the same handler twice makes it run twice on each raise.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventDelAllParentsEventHandler OnEventDelAllParents {
            add { OnEventDelAllParentsEvent += value; }
            // Delegate -= removes only the last matching occurrence; removing a handler that was
            // never added leaves the member unchanged without throwing, and removing the final one
            // sets it back to null.
            remove { OnEventDelAllParentsEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetSingleParentInfoEventHandler OnEventGetSingleParentInfo {
            add { OnEventGetSingleParentInfoEvent += value; }
            remove { OnEventGetSingleParentInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllParentsInfoEventHandler OnEventGetAllParentsInfo {
            add { OnEventGetAllParentsInfoEvent += value; }
            remove { OnEventGetAllParentsInfoEvent -= value; }
        }
        
        /// <summary>
        /// The Trap events for parents keep the same add and remove rules as the events above; the
        /// only difference is the delegate type each one takes.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventTrapAddParentEventHandler OnEventTrapAddParent {
            add { OnEventTrapAddParentEvent += value; }
            remove { OnEventTrapAddParentEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapModifyParentEventHandler OnEventTrapModifyParent {
            add { OnEventTrapModifyParentEvent += value; }
            remove { OnEventTrapModifyParentEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapDelParentEventHandler OnEventTrapDelParent {
            add { OnEventTrapDelParentEvent += value; }
            remove { OnEventTrapDelParentEvent -= value; }
        }

        /// <summary>
        /// Baby events mirror the parent set: add, modify, delete one, delete all, get one, get
        /// all, then three Trap events, each with its own delegate type.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventAddBabyInfoEventHandler OnEventAddBabyInfo {
            add { OnEventAddBabyInfoEvent += value; }
            remove { OnEventAddBabyInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventModifyBabyInfoEventHandler OnEventModifyBabyInfo {
            add { OnEventModifyBabyInfoEvent += value; }
            remove { OnEventModifyBabyInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventDelSingleBabyEventHandler OnEventDelSingleBaby {
            add { OnEventDelSingleBabyEvent += value; }
            remove { OnEventDelSingleBabyEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventDelAllBabysEventHandler OnEventDelAllBabys {
            add { OnEventDelAllBabysEvent += value; }
            remove { OnEventDelAllBabysEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetSingleBabyInfoEventHandler OnEventGetSingleBabyInfo {
            add { OnEventGetSingleBabyInfoEvent += value; }
            remove { OnEventGetSingleBabyInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllBabysInfoEventHandler OnEventGetAllBabysInfo {
            add { OnEventGetAllBabysInfoEvent += value; }
            remove { OnEventGetAllBabysInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapAddBabyEventHandler OnEventTrapAddBaby {
            add { OnEventTrapAddBabyEvent += value; }
            remove { OnEventTrapAddBabyEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapModifyBabyEventHandler OnEventTrapModifyBaby {
            add { OnEventTrapModifyBabyEvent += value; }
            remove { OnEventTrapModifyBabyEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventTrapDelBabyEventHandler OnEventTrapDelBaby {
            add { OnEventTrapDelBabyEvent += value; }
            remove { OnEventTrapDelBabyEvent -= value; }
        }

        /// <summary>
        /// User and ID card events use the same forwarding accessors, so subscribing here has the
        /// same duplicate and removal behaviour described for the first event.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventAddUserAndIDCardInfoEventHandler OnEventAddUserAndIDCardInfo {
            add { OnEventAddUserAndIDCardInfoEvent += value; }
            remove { OnEventAddUserAndIDCardInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventModifyUserAndIDCardInfoEventHandler OnEventModifyUserAndIDCardInfo {
            add { OnEventModifyUserAndIDCardInfoEvent += value; }
            remove { OnEventModifyUserAndIDCardInfoEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetAllUsersNoChineseNameEventHandler OnEventGetAllUsersNoChineseName {
            add { OnEventGetAllUsersNoChineseNameEvent += value; }
            remove { OnEventGetAllUsersNoChineseNameEvent -= value; }
        }
        
        /// <summary>
        /// Each handler type is a distinct delegate type, so a delegate instance built for one
        /// event cannot be passed to another, even when the signatures match.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventGetIOStatusEventHandler OnEventGetIOStatus {
            add { OnEventGetIOStatusEvent += value; }
            remove { OnEventGetIOStatusEvent -= value; }
        }
        
        public event _DFaceServerSdkEvents_OnEventGetUserInfoXmsdEventHandler OnEventGetUserInfoXmsd {
            add { OnEventGetUserInfoXmsdEvent += value; }
            remove { OnEventGetUserInfoXmsdEvent -= value; }
        }
        
        /// <summary>
        /// A handler that is never removed stays referenced by the delegate member, so its target
        /// object lives at least as long as this control does.
        /// </summary>
        public event _DFaceServerSdkEvents_OnEventUpdateFirmWareEventHandler OnEventUpdateFirmWare {
            add { OnEventUpdateFirmWareEvent += value; }
            remove { OnEventUpdateFirmWareEvent -= value; }
        }
    }
}
