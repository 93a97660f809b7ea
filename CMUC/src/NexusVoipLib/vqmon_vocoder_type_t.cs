/*
 * Fixes an integer code for each vocoder type, so a type can be passed around as a plain number.
 * Every member carries an explicit value, from -1 for unknown up to the Max entry. Values run
 * contiguously up to 108 and leave gaps after that, so a number below Max does not always name a
 * member.
 */
namespace NexusVoipLib
{
    /* vocoder type */
    public enum vqmon_vocoder_type_t
    {
        /// <summary>
        /// Sits below zero, so a range check of 0 &lt;= value &lt; vqmonVocoderTypeMax rejects it
        /// along with any out-of-range code.
        /// </summary>
        vqmonVocoderTypeUnknown = -1,

        vqmonVocoderTypeG711u = 0,
        vqmonVocoderTypeG711uPLC = 1,   /* Do not use, this should be handled by vqmonPayloadType_t */
        vqmonVocoderTypeG723153K = 2,
        /// <summary>
        /// The Deprecated entries occupy 3, 5, 7, 9 and 11 between the G723, G728 and G729 entries;
        /// giving one of those numbers to a new member would make it indistinguishable from that
        /// entry.
        /// </summary>
        vqmonVocoderTypeDeprecated1 = 3,
        vqmonVocoderTypeG723163K = 4,
        vqmonVocoderTypeDeprecated2 = 5,
        vqmonVocoderTypeG728 = 6,
        vqmonVocoderTypeDeprecated3 = 7,
        vqmonVocoderTypeG729 = 8,
        vqmonVocoderTypeDeprecated4 = 9,
        vqmonVocoderTypeG729A = 10,
        vqmonVocoderTypeDeprecated5 = 11,
        /// <summary>
        /// Four User slots occupy the fixed values 12 to 15.
        /// </summary>
        vqmonVocoderTypeUser1 = 12,
        vqmonVocoderTypeUser2 = 13,
        vqmonVocoderTypeUser3 = 14,
        vqmonVocoderTypeUser4 = 15,
        vqmonVocoderTypeGSMFR = 16,
        vqmonVocoderTypeGSMHR = 17,
        vqmonVocoderTypeGSMEFR = 18,

        vqmonVocoderTypeSX7300 = 19,
        vqmonVocoderTypeSX9600 = 20,

        /// <summary>
        /// The G711A pair sits at 21 and 22, apart from the G711u pair at 0 and 1, so members of
        /// one family are not always numerically adjacent.
        /// </summary>
        vqmonVocoderTypeG711A = 21,
        vqmonVocoderTypeG711APLC = 22,  /* Do not use, this should be handled by vqmonPayloadType_t */

        vqmonVocoderTypeG72616K = 23,
        vqmonVocoderTypeG72624K = 24,
        vqmonVocoderTypeG72632K = 25,
        vqmonVocoderTypeG72640K = 26,

        vqmonVocoderTypeGIPSE711u = 27,
        vqmonVocoderTypeGIPSE711A = 28,
        vqmonVocoderTypeGIPSiLBC = 29,
        vqmonVocoderTypeGIPSiSAC = 30,
        vqmonVocoderTypeGIPSiPCMwb = 31,
        vqmonVocoderTypeGIPSG729 = 32,

        vqmonVocoderTypeG729E8k0 = 33,
        vqmonVocoderTypeG729E11k8 = 34,

        /// <summary>
        /// Each L16 bandwidth comes as a pair, the base form on the odd value and its PLC form on
        /// the next even one, e.g. NB at 35 and NBPLC at 36.
        /// </summary>
        vqmonVocoderTypeL16NB = 35,
        vqmonVocoderTypeL16NBPLC = 36,
        vqmonVocoderTypeL16WB = 37,
        vqmonVocoderTypeL16WBPLC = 38,
        vqmonVocoderTypeL16SWB = 39,
        vqmonVocoderTypeL16SWBPLC = 40,
        vqmonVocoderTypeL16FB = 41,
        vqmonVocoderTypeL16FBPLC = 42,

        /// <summary>
        /// G722 appears in three groups of three, each listing 64k, 56k and 48k in that order, at
        /// 43-45, 46-48 and 49-51.
        /// </summary>
        vqmonVocoderTypeG722_64k = 43,
        vqmonVocoderTypeG722_56k = 44,
        vqmonVocoderTypeG722_48k = 45,

        vqmonVocoderTypeG722PLC3_64k = 46,
        vqmonVocoderTypeG722PLC3_56k = 47,
        vqmonVocoderTypeG722PLC3_48k = 48,

        vqmonVocoderTypeG722PLC4_64k = 49,
        vqmonVocoderTypeG722PLC4_56k = 50,
        vqmonVocoderTypeG722PLC4_48k = 51,

        vqmonVocoderTypeG7221_32k = 52,
        vqmonVocoderTypeG7221_24k = 53,
        vqmonVocoderTypeG7221_16k = 54,

        vqmonVocoderTypeG7222_23k85 = 55,
        vqmonVocoderTypeG7222_23k05 = 56,
        vqmonVocoderTypeG7222_19k85 = 57,
        vqmonVocoderTypeG7222_18k25 = 58,
        vqmonVocoderTypeG7222_15k85 = 59,
        vqmonVocoderTypeG7222_14k25 = 60,
        vqmonVocoderTypeG7222_12k65 = 61,
        vqmonVocoderTypeG7222_8k85 = 62,
        vqmonVocoderTypeG7222_6k6 = 63,

        vqmonVocoderTypeAMRNB12k2 = 64,
        vqmonVocoderTypeAMRNB10k2 = 65,
        vqmonVocoderTypeAMRNB7k95 = 66,
        vqmonVocoderTypeAMRNB7k4 = 67,
        vqmonVocoderTypeAMRNB6k7 = 68,
        vqmonVocoderTypeAMRNB5k9 = 69,
        vqmonVocoderTypeAMRNB5k15 = 70,
        vqmonVocoderTypeAMRNB4k75 = 71,

        vqmonVocoderTypeILBC13k3 = 72,
        vqmonVocoderTypeILBC15k2 = 73,

        /// <summary>
        /// These 56k entries at 74 to 77 repeat the layout of the G711u pair at 0/1 and the G711A
        /// pair at 21/22, and their PLC forms carry the same usage note.
        /// </summary>
        vqmonVocoderTypeG711u56k = 74,
        vqmonVocoderTypeG711uPLC56k = 75,  /* Do not use, this should be handled by vqmonPayloadType_t */
        vqmonVocoderTypeG711A56k = 76,
        vqmonVocoderTypeG711APLC56k = 77,  /* Do not use, this should be handled by vqmonPayloadType_t */

        /// <summary>
        /// One member stands for both rates named in its comment, unlike the separate G723 entries
        /// at 2 and 4.
        /// </summary>
        vqmonVocoderTypeG7231C = 78,    /* 5.6KB and 6.3kb rates */

        vqmonVocoderTypeSpeex2k15 = 79,
        vqmonVocoderTypeSpeex5k95 = 80,
        vqmonVocoderTypeSpeex8k = 81,
        vqmonVocoderTypeSpeex11k = 82,
        vqmonVocoderTypeSpeex15k = 83,
        vqmonVocoderTypeSpeex18k2 = 84,
        vqmonVocoderTypeSpeex24k6 = 85,
        vqmonVocoderTypeSpeex3k95 = 86,
        vqmonVocoderTypeSpeex12k8 = 87,
        vqmonVocoderTypeSpeex16k8 = 88,
        vqmonVocoderTypeSpeex20k6 = 89,
        vqmonVocoderTypeSpeex23k8 = 90,
        vqmonVocoderTypeSpeex27k8 = 91,
        vqmonVocoderTypeSpeex34k2 = 92,
        vqmonVocoderTypeSpeex42k2 = 93,

        vqmonVocoderTypeBV16 = 94,          /* CS-ACELP  16 kb/s */
        vqmonVocoderTypeBV32 = 95,          /* CELP      32 Kb/s */

        vqmonVocoderTypeIS54 = 96,
        vqmonVocoderTypePDC6k7 = 97,

        vqmonVocoderTypeAMBE2plus_2k4 = 98,
        vqmonVocoderTypeAMBE2plus_3k2 = 99,
        vqmonVocoderTypeAMBE2plus_4k = 100,
        vqmonVocoderTypeAMBE2plus_4k8 = 101,

        vqmonVocoderTypeMSRTAudioNB = 102,
        vqmonVocoderTypeMSRTAudioWB = 103,
        vqmonVocoderTypeMSRTAudioNBRED = 104,
        vqmonVocoderTypeMSRTAudioWBRED = 105,

        vqmonVocoderTypeQCELP8 = 106,
        vqmonVocoderTypeQCELP13 = 107,

        /// <summary>
        /// Numbering stops being contiguous here: 108, 113, 119, 127, 130 and 138 leave unnamed
        /// values between them, so casting an arbitrary int in this range can give a value that has
        /// no name.
        /// </summary>
        vqmonVocoderTypeEVRC = 108,
        vqmonVocoderTypeSMV = 113,
        vqmonVocoderTypeEVRCB = 119,
        vqmonVocoderTypeEVRCWB = 127,
        vqmonVocoderTypeEVRCNW = 130,

        vqmonVocoderTypeAMRWBP = 138,

        vqmonVocoderTypeG7221c_24k = 139,
        vqmonVocoderTypeG7221c_32k = 140,
        vqmonVocoderTypeG7221c_48k = 141,

        vqmonVocoderTypeG7221cLPR_24k = 142,
        vqmonVocoderTypeG7221cLPR_32k = 143,
        vqmonVocoderTypeG7221cLPR_48k = 144,

        vqmonVocoderTypeSiren22_32k = 145,
        vqmonVocoderTypeSiren22_48k = 146,
        vqmonVocoderTypeSiren22_64k = 147,

        vqmonVocoderTypeSiren22LPR_32k = 148,
        vqmonVocoderTypeSiren22LPR_48k = 149,
        vqmonVocoderTypeSiren22LPR_64k = 150,

        vqmonVocoderTypeG719_32k = 151,
        vqmonVocoderTypeG719_48k = 152,
        vqmonVocoderTypeG719_64k = 153,

        /// <summary>
        /// The Silk, Opus Silk, Opus Hybrid and Evs entries alternate a base form on an even value
        /// and its FEC form on the next odd one, e.g. SilkNB 154 and SilkNBFEC 155; the four Opus
        /// Celt entries at 172 to 175 have no FEC form.
        /// </summary>
        vqmonVocoderTypeSilkNB = 154,
        vqmonVocoderTypeSilkNBFEC = 155,
        vqmonVocoderTypeSilkMB = 156,
        vqmonVocoderTypeSilkMBFEC = 157,
        vqmonVocoderTypeSilkWB = 158,
        vqmonVocoderTypeSilkWBFEC = 159,
        vqmonVocoderTypeSilkSWB = 160,
        vqmonVocoderTypeSilkSWBFEC = 161,

        vqmonVocoderTypeOpusSilkNB = 162,
        vqmonVocoderTypeOpusSilkNBFEC = 163,
        vqmonVocoderTypeOpusSilkMB = 164,
        vqmonVocoderTypeOpusSilkMBFEC = 165,
        vqmonVocoderTypeOpusSilkWB = 166,
        vqmonVocoderTypeOpusSilkWBFEC = 167,
        vqmonVocoderTypeOpusHybridSWB = 168,
        vqmonVocoderTypeOpusHybridSWBFEC = 169,
        vqmonVocoderTypeOpusHybridFB = 170,
        vqmonVocoderTypeOpusHybridFBFEC = 171,
        vqmonVocoderTypeOpusCeltNB = 172,
        vqmonVocoderTypeOpusCeltWB = 173,
        vqmonVocoderTypeOpusCeltSWB = 174,
        vqmonVocoderTypeOpusCeltFB = 175,

        vqmonVocoderTypeEvsNB = 176,
        vqmonVocoderTypeEvsNBFEC = 177,
        vqmonVocoderTypeEvsWB = 178,
        vqmonVocoderTypeEvsWBFEC = 179,
        vqmonVocoderTypeEvsSWB = 180,
        vqmonVocoderTypeEvsSWBFEC = 181,
        vqmonVocoderTypeEvsFB = 182,
        vqmonVocoderTypeEvsFBFEC = 183,

        /// <summary>
        /// Max is one above the last member, EvsFBFEC at 183, so it works as an exclusive upper
        /// bound; a member added at 184 would need Max moved up to keep that.
        /// </summary>
        vqmonVocoderTypeMax = 184
    }
}
