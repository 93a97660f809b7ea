using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace SYRANIX
{
    //0001-08-12 블랙리스트 등록하는 API 명세
    
    //블랙리스트 form
    public struct ParmBlackList
    {
        /// <summary>
        /// Field order and sizes make up the wire layout, so reordering, resizing or changing a
        /// type shifts every later field.
        /// </summary>
        UInt32 gate_id;           //게이트ID
        Int16 invoke_id;        //Protocol OP
        UInt32 cp_id;             //케페인 ID
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (31))] string cskey;              //화주키
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (31))] string csname;             //화주명
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (21))] string csdate;             //BL날짜
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (21))] string cstel;              //화주 전화번호
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = (32))] string employee_id;        //Operator id
    }
}
