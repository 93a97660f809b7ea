/*
 * Holds one counselling result as a fixed-layout record: header fields, campaign and organisation
 * ids, the operator, flags, reservation details, a result string and a clock value, marshaled in
 * declared order.
 */
using System;


namespace SYRANIX
{
    //상담 결과를 담는 struct입니다.
    public struct ParmCounselResult
    {
        //상담원 모니터링 API
        UInt32 gate_id;    //output option
        /// <summary>
        /// invoke_id is 16 bits wide between two 32-bit fields, so 2 bytes of padding follow it and
        /// cp_id starts at offset 8.
        /// </summary>
        Int16 invoke_id;  //probocol op
        UInt32 cp_id;
        UInt32 cp_sq;
        UInt32 group_id;
        UInt32 part_id;
        UInt32 agent_id;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = (32))]
        string employee_id;
        UInt32 black_list;
        UInt32 call_kind;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = (21))]
        string reserved_date;     //clock
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = (21))]
        string reserved_tel;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = (21))]
        string result;            
        UInt32 clock;
    }
}
