/*
 * Declares integer-valued enumerations for status and key-type values that carry no logic of their
 * own. EXTENDED_STATUS_CODES packs each code as a 32-bit value whose high 16 bits pick a group and
 * whose low 16 bits count upward inside that group, so the two halves can be split apart with
 * shifts and masks. KEY_VARIANT_TYPE and RETURN_CODE are small enumerations whose zero member is
 * also the value a fresh field of that type holds. All three use int as the underlying type, and a
 * cast from an arbitrary int is not checked against the declared names.
 */
namespace RKIWebPKISymmetric
{
/// <summary>
/// The high half of every member falls between 0x0000 and 0x000B, one value per name prefix, and
/// the groups appear in the source out of numeric order. The group can be read as ((int)code
/// &gt;&gt; 16) and the position inside it as ((int)code &amp; 0xFFFF), so 0x00060004 gives group
/// 0x0006 and position 4. No member equals 0, so default(EXTENDED_STATUS_CODES) or a cast of 0
/// yields a value with no name, and ToString() prints it as a plain number.
/// </summary>
public enum EXTENDED_STATUS_CODES
{
    /// <summary>
    /// The 0x000A group holds 43 members numbered from 0x00 to 0x2B. Position 0x17 has no member,
    /// so the numbering jumps from 0x16 to 0x18 further down, and a value of 0x000A0017 fails
    /// Enum.IsDefined.
    /// </summary>
    ESC_ERR_APPMGR_CLIENT_CREATE        = 0x000A0000,
    ESC_ERR_APPMGR_CLIENT_INVALID       = 0x000A0001,
    ESC_ERR_APPMGR_SERVICE_UNAVAILABLE  = 0x000A0002,
    ESC_ERR_APPMGR_BAD_RESPONSE         = 0x000A0003,
    ESC_ERR_APPMGR_CMD_CANCELED         = 0x000A0004,
    ESC_ERR_APPMGR_CMD_DEFERRED         = 0x000A0005,
    ESC_ERR_APPMGR_MODULE_CORRUPT       = 0x000A0006,
    ESC_ERR_APPMGR_MODULE_MISSING_INIT  = 0x000A0007,
    ESC_ERR_APPMGR_MODULE_MISSING_EXIT  = 0x000A0008,
    ESC_ERR_APPMGR_MODULE_MISSING_INSTALL   = 0x000A0009,
    ESC_ERR_APPMGR_MODULE_MISSING_PROCESS   = 0x000A000A,
    ESC_ERR_APPMGR_MODULE_INSTALL_FAILED    = 0x000A000B,
    ESC_ERR_APPMGR_PROCOTOL_VIOLATION       = 0x000A000C,
    ESC_ERR_APPMGR_CL_BAD_NUM_AIDS          = 0x000A000D,
    ESC_ERR_APPMGR_CL_NO_EPS_MODULE         = 0x000A000E,
    ESC_ERR_APPMGR_CL_NO_AID_MODULE         = 0x000A000F,
    ESC_ERR_APPMGR_CL_NO_MIFARE_MODULE      = 0x000A0010,
    ESC_ERR_APPMGR_CL_MIFARE_FAILED_AUTH    = 0x000A0011,
    ESC_ERR_APPMGR_CL_MIFARE_FAILED_BLOCK_READ  = 0x000A0012,
    ESC_ERR_APPMGR_CL_FALLBACK_TO_MAGSTRIPE     = 0x000A0013,
    ESC_ERR_APPMGR_CL_FALLBACK_TO_CONTACT       = 0x000A0014,
    ESC_ERR_APPMGR_CL_FALLBACK_TO_OTHER         = 0x000A0015,
    ESC_ERR_APPMGR_CL_FALLBACK_TO_MIFARE        = 0x000A0016,
    /// <summary>
    /// This member is 0x18, not 0x17, because of the gap after the member above. A lookup that
    /// assumes the values here are contiguous, such as an array indexed by the low 16 bits, is off
    /// by one from this point on.
    /// </summary>
    ESC_ERR_APPMGR_CL_REQUEST_MID_PROCESSING    = 0x000A0018,
    ESC_ERR_APPMGR_CL_DESFIRE_RAW_DATA_SUCCESS  = 0x000A0019,
    ESC_ERR_APPMGR_CL_VIVOCOMM_RAW_DATA_SUCCESS = 0x000A001A,
    ESC_ERR_APPMGR_CL_VIVOCOMM_RAW_WRITE_SUCCESS    = 0x000A001B,
    /// <summary>
    /// Names with CT come between two runs of CL names but continue the same counter. 0x1F is
    /// followed by the CL member at 0x20, so name prefixes within the group are not sorted by
    /// value.
    /// </summary>
    ESC_ERR_APPMGR_CT_BAD_NUM_AIDS              = 0x000A001C,
    ESC_ERR_APPMGR_CT_NO_APPSEL_MODULE          = 0x000A001D,
    ESC_ERR_APPMGR_CT_NO_AID_MODULE             = 0x000A001E,
    ESC_ERR_APPMGR_CT_FALLBACK_TO_MAGSTRIPE     = 0x000A001F,
    ESC_ERR_APPMGR_CL_NO_MSR_MODULE             = 0x000A0020,
    ESC_ERR_APPMGR_UI_PLATFORM_MISMATCH         = 0x000A0021,
    ESC_ERR_APPMGR_DECLINE                      = 0x000A0022,
    /// <summary>
    /// These four names take consecutive values 0x23 to 0x26, and each is its own value rather than
    /// a flag bit. 0x26 is not the bitwise OR of 0x24 and 0x25, which would be 0x25, so a combined
    /// case needs an equality test and cannot be found by masking.
    /// </summary>
    ESC_ERR_APPMGR_NO_ADVICE_OR_REVERSAL_REQUIRED    = 0x000A0023,
    ESC_ERR_APPMGR_ADVICE_REQUIRED                  = 0x000A0024,
    ESC_ERR_APPMGR_REVERSAL_REQUIRED                    = 0x000A0025,
    ESC_ERR_APPMGR_ADVICE_AND_REVERSAL_REQUIRED         = 0x000A0026,
    ESC_ERR_APPMGR_APP_SELECTION_RETRY                  = 0x000A0027,
    ESC_ERR_APPMGR_REQUEST_ONLINE_AUTH                  = 0x000A0028,
    ESC_ERR_APPMGR_CL_REQUEST_ONLINE_AUTH               = 0x000A0029,
    ESC_ERR_APPMGR_REQUEST_ONLINE_PIN                   = 0x000A002A,
    ESC_ERR_APPMGR_REQUEST_SIGNATURE                    = 0x000A002B,
    
    /// <summary>
    /// The 0x0006 group holds 59 members numbered from 0x00 to 0x3A without gaps. For example, the
    /// last member reaches 0x3A, and 0x3A minus 0x00 plus one gives 59 entries.
    /// </summary>
    ESC_CEMV_STATUS_CARD_L1_ERROR   = 0x00060000,
    
    ESC_CEMV_STATUS_CARD_NOT_FOUND  = 0x00060001,
    
    ESC_CEMV_STATUS_BAD_RESPONSE    = 0x00060002,
    
    ESC_CEMV_STATUS_EMVK_ERROR      = 0x00060003,
    
    ESC_CEMV_STATUS_CARD_REJECTED   = 0x00060004,
    
    ESC_CEMV_STATUS_CARD_TIMEOUT    = 0x00060005,
    
    ESC_CEMV_STATUS_CARD_BLOCKED    = 0x00060006,
    
    ESC_CEMV_STATUS_SERVICE_NOT_ALLOWED_BY_CARD  = 0x00060007,
    
    ESC_CEMV_STATUS_CARD_FALLBACK   = 0x00060008,
    
    ESC_CEMV_STATUS_TLV_FORMAT_ERROR                = 0x00060009,
    
    ESC_CEMV_STATUS_TLV_LENGTH_EXCEEDS_MAX_SPECIFIED    = 0x0006000A,
    
    ESC_CEMV_STATUS_CARD_DATA_FORMAT_INCORRECT     = 0x0006000B,
    
    ESC_CEMV_STATUS_MANDATORY_OBJECT_MISSING        = 0x0006000C,
    
    ESC_CEMV_STATUS_DUPLICATE_DATA                  = 0x0006000D,
    
    ESC_CEMV_STATUS_PSE_NOT_SUPPORTED_BY_CARD   = 0x0006000E,
    
    ESC_CEMV_STATUS_NO_APPS_ON_CARD                 = 0x0006000F,
    
    ESC_CEMV_STATUS_NO_SUPPORTED_APPS_ON_CARD       = 0x00060010,
    
    ESC_CEMV_STATUS_APPLIST_PARSE_ERROR             = 0x00060011,
    
    ESC_CEMV_STATUS_APP_NAME_NOT_FOUND              = 0x00060012,
    
    ESC_CEMV_STATUS_ISS_COD_TBL_OUT_OF_RANGE        = 0x00060013,
    
    ESC_CEMV_STATUS_AIP_NOT_RECEIVED                = 0x00060014,
    
    ESC_CEMV_STATUS_AFL_NOT_RECEIVED                = 0x00060015,
    
    ESC_CEMV_STATUS_AFL_LEN_OUT_OF_RANGE            = 0x00060016,
    
    ESC_CEMV_STATUS_AFL_INCORRECT                   = 0x00060017,
    
    ESC_CEMV_STATUS_EXP_DATE_INCORRECT              = 0x00060018,
    
    ESC_CEMV_STATUS_EFF_DATE_INCORRECT              = 0x00060019,
    
    /// <summary>
    /// These three SFI names are separate values, 0x1A, 0x1B and 0x1C, so a test for one of them
    /// does not match the others even where the names read alike.
    /// </summary>
    ESC_CEMV_STATUS_SFI_NOT_CORRECT                 = 0x0006001A,
    
    ESC_CEMV_STATUS_INCORRECT_SFI                   = 0x0006001B,
    
    ESC_CEMV_STATUS_SFI_OUT_OF_RANGE                = 0x0006001C,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_NOT_FOUND         = 0x0006001D,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_FAILED_HASH_CHECK  = 0x0006001E,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_INVALID_HASH_ALGO = 0x0006001F,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_INVALID_KEY_ALGO  = 0x00060020,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_INVALID_MOD_LEN   = 0x00060021,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_INVALID_EXPONENT  = 0x00060022,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_ALREADY_EXISTS    = 0x00060023,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_NO_SPACE          = 0x00060024,
    
    ESC_CEMV_STATUS_CA_PUBLIC_KEY_BAD_DATA          = 0x00060025,
    
    ESC_CEMV_STATUS_TERMINAL_PARAM_NOT_FOUND        = 0x00060026,
    
    ESC_CEMV_STATUS_CVMLIST_LEN_INCORRECT           = 0x00060027,
    
    ESC_CEMV_STATUS_CRYPTOGRAM_TYPE_INCORRECT       = 0x00060028,
    
    ESC_CEMV_STATUS_TAG_NOT_FOUND         = 0x00060029,
    
    ESC_CEMV_STATUS_GET_AMOUNT_ERROR        = 0x0006002A,
    
    ESC_CEMV_STATUS_USER_SELECTED_LANGUAGE  = 0x0006002B,
    
    ESC_CEMV_STATUS_REQUEST_ONLINE_PIN      = 0x0006002C,
    
    ESC_CEMV_STATUS_REQUEST_SIGNATURE       = 0x0006002D,
    
    ESC_CEMV_STATUS_APP_SELECTION_RETRY     = 0x0006002E,
    
    ESC_CEMV_STATUS_TSC_NOT_INCREASED       = 0x0006002F,
    
    ESC_CEMV_STATUS_AUTH_RESP_CODE_MISSING        = 0x00060030,
    
    ESC_CEMV_STATUS_AUTH_RESP_CODE_INVALID        = 0x00060031,
    
    ESC_CEMV_STATUS_EMVK_NO_ONLINE_COMM           = 0x00060032,
    
    ESC_CEMV_STATUS_CVM_TYPE_UNKNOWN              = 0x00060033,
    
    ESC_CEMV_STATUS_CVM_AIP_NOT_SUPPORTED         = 0x00060034,
    
    ESC_CEMV_STATUS_CVM_LIST_MISSING              = 0x00060035,
    
    ESC_CEMV_STATUS_CVM_LIST_FORMAT_ERROR         = 0x00060036,
    
    ESC_CEMV_STATUS_CVM_CODE_NOT_SUPPORTED        = 0x00060037,
    
    ESC_CEMV_STATUS_CVM_COND_CODE_NOT_SUPPORTED   = 0x00060038,
    
    ESC_CEMV_STATUS_CVM_NO_MORE_CVM               = 0x00060039,
    
    ESC_CEMV_STATUS_CVM_PIN_BYPASSED_BEFOFRE      = 0x0006003A,
    
    /// <summary>
    /// The 0x0007 group has just three members, 0x00 through 0x02. Their low halves repeat the
    /// first three positions of other groups such as 0x0001 and 0x0003, so the low 16 bits alone
    /// never identify a code without the high half.
    /// </summary>
    ESC_ERR_CFG_CLIENT_CREATE           = 0x00070000,
    
    ESC_ERR_CFG_SERVICE_UNAVAILABLE     = 0x00070001,
    
    ESC_ERR_CFG_BAD_RESPONSE            = 0x00070002,
    
    /// <summary>
    /// Codes in group 0x0000 run from 0x01 to 0x12, 18 members in all. Because the high half is
    /// zero, a code's full value equals its position, so these are the only members below 0x10000.
    /// </summary>
    ESC_EFAILED                 = 0x00000001,
    
    ESC_EOUTOFMEMORY            = 0x00000002,
    
    ESC_EBADPARAM               = 0x00000003,
    
    ESC_ENOTSUPPORTED           = 0x00000004,
    
    ESC_ENOTFOUND               = 0x00000005,
    
    ESC_EALREADYEXISTS          = 0x00000006,
    
    ESC_EOUTOFBOUNDS            = 0x00000007,
    
    ESC_ENOTAUTH                = 0x00000008,
    
    ESC_EQFAILURE               = 0x00000009,
    
    ESC_ETIMEOUT                = 0x0000000A,
    
    ESC_ENODEVICE               = 0x0000000B,
    
    ESC_EFOPEN                  = 0x0000000C,
    
    ESC_EFOPERATION             = 0x0000000D,
    
    ESC_ECANCEL                 = 0x0000000E,
    
    ESC_ERESOURCEBUSY           = 0x0000000F,
    
    ESC_ENOTADIRECTORY          = 0x00000010,
    
    ESC_EFILETOOBIG             = 0x00000011,
    
    ESC_ENOSPACE                = 0x00000012,
    
    /// <summary>
    /// The 0x0005 group has 11 members, 0x00 through 0x0A, with no gaps.
    /// </summary>
    ESC_ERR_ICC_BAD_RESPONSE                        = 0x00050000,
    
    ESC_ERR_ICC_SLOT_IN_USE                         = 0x00050001,
    
    ESC_ERR_ICC_DRIVER_RESOURCE_BUSY                = 0x00050002,
    
    ESC_ERR_ICC_CARD_NOT_PRESENT                    = 0x00050003,
    
    ESC_ERR_ICC_CARD_NOT_READY                      = 0x00050004,
    
    ESC_ERR_ICC_L1_ERROR_CARD_DEACTIVATED           = 0x00050005,
    
    ESC_ERR_ICC_L1_ERROR_CARD_NOT_DEACTIVATED       = 0x00050006,
    
     ESC_ERR_ICC_CARD_DID_NOT_RESPOND               = 0x00050007,
    
    ESC_ERR_ICC_ATR_NOT_AVAILABLE                   = 0x00050008,
    
    ESC_ERR_ICC_UNKNOWN_MODE                        = 0x00050009,
    
    ESC_ERR_ICC_COMMAND_NOT_ALLOWED                 = 0x0005000A,
    
    /// <summary>
    /// The 0x0009 group has three members, 0x00 through 0x02.
    /// </summary>
    ESC_ERR_MSR_BAD_RESPONSE                        = 0x00090000,
    
    ESC_ERR_MSR_BAD_SWIPE                           = 0x00090001,
    
    ESC_ERR_MSR_COMMAND_NOT_ALLOWED                 = 0x00090002,
    
    /// <summary>
    /// The 0x0001 group has 14 contiguous members, 0x00 through 0x0D. For example, 0x0001000D
    /// shifted right by 16 gives 1 and masked with 0xFFFF gives 13.
    /// </summary>
    ESC_ERR_PCI_CLIENT_CREATE                       = 0x00010000,
    
    ESC_ERR_PCI_SERVICE_UNAVAILABLE                 = 0x00010001,
    
    ESC_ERR_PCI_BAD_RESPONSE                        = 0x00010002,
    
    ESC_ERR_PCI_KEY_NOT_FOUND                       = 0x00010003,
    
    ESC_ERR_PCI_CEASE_OPERATION                     = 0x00010004,
    
    ESC_ERR_PCI_PIN_ENTRY_CANCELLED                 = 0x00010005,
    
    ESC_ERR_PCI_BAD_KEY                             = 0x00010006,
    
    ESC_ERR_PCI_RNG_DEVICE_FAILURE                  = 0x00010007,
    
    ESC_ERR_PCI_ILLEGAL_NUMERIC_CHAR                = 0x00010008,
    
    ESC_ERR_PCI_ILLEGAL_CURRENCY_CHAR               = 0x00010009,
    
    ESC_ERR_PCI_CMD_CANCELLED                       = 0x0001000A,
    
    ESC_ERR_PCI_KEYPAD_INTRUSION_DETECTED           = 0x0001000B,
    
    ESC_ERR_PCI_KEYPAD_BLOCKED                      = 0x0001000C,
    
    ESC_ERR_PCI_NO_DATA                             = 0x0001000D,
    
    /// <summary>
    /// The 0x0004 group has 35 contiguous members, 0x00 through 0x22, the largest run of any group
    /// after 0x0006 and 0x000A.
    /// </summary>
    ESC_ERR_PICC_CLIENT_CREATE_ERROR                = 0x00040000,
    
    ESC_ERR_PICC_SERVICE_UNAVAILABLE                = 0x00040001,
    
    ESC_ERR_PICC_BAD_RESPONSE                       = 0x00040002,
    
    ESC_ERR_PICC_CMD_CANCELLED                      = 0x00040003,
    
    ESC_ERR_PICC_POLL_TIMEOUT                       = 0x00040004,
    
    ESC_ERR_PICC_CARD_NOT_FOUND                     = 0x00040005,
    
    ESC_ERR_PICC_COLLISION                          = 0x00040006,
    
    ESC_ERR_PICC_TYPE_NOT_SUPPORTED                 = 0x00040007,
    
    ESC_ERR_PICC_CRC_ERR                            = 0x00040008,
    
    ESC_ERR_PICC_PARITY_ERR                         = 0x00040009,
    
    ESC_ERR_PICC_FRAMING_ERR                        = 0x0004000A,
    
    ESC_ERR_PICC_BIT_COUNT_ERR                      = 0x0004000B,
    
    ESC_ERR_PICC_TRANSMISSION_ERR                   = 0x0004000C,
    
    ESC_ERR_PICC_BYTE_COUNT_ERR                     = 0x0004000D,
    
    ESC_ERR_PICC_AUTHENTICATION_FAILED              = 0x0004000E,
    
    ESC_ERR_PICC_ACCESS_TIMEOUT                     = 0x0004000F,
    
    ESC_ERR_PICC_READ_ERR                           = 0x00040010,
    
    ESC_ERR_PICC_WRITE_ERR                          = 0x00040011,
    
    ESC_ERR_PICC_NOT_AUTHORIZED                     = 0x00040012,
    
    ESC_ERR_PICC_RETURN_CODE_ERR                    = 0x00040013,
    
    ESC_ERR_PICC_VALUE_ERR                          = 0x00040014,
    
    ESC_ERR_PICC_KEY_ERR                            = 0x00040015,
    
    ESC_ERR_PICC_FIFO_OVERFLOW                      = 0x00040016,
    
    ESC_ERR_PICC_TX_BUFFER_OVERFLOW                 = 0x00040017,
    
    ESC_ERR_PICC_RX_BUFFER_OVERFLOW                 = 0x00040018,
    
    ESC_ERR_PICC_DATA_CODING_ERR                    = 0x00040019,
    
    ESC_ERR_PICC_GEN_PROTOCOL_ERR                   = 0x0004001A,
    
    ESC_ERR_PICC_EXCEEDED_RETRIES                   = 0x0004001B,
    
    ESC_ERR_PICC_BLOCK_PROTOCOL_ERR                 = 0x0004001C,
    
    ESC_ERR_PICC_UNK_COMMAND                        = 0x0004001D,
    
    ESC_ERR_PICC_COLLISION_INTERPRETED              = 0x0004001E,
    
    ESC_ERR_PICC_TIMEOUT_WITH_ERR                   = 0x0004001F,
    
    ESC_ERR_PICC_ALREADY_POLLING                    = 0x00040020,
    
    ESC_ERR_PICC_CARD_NOT_REMOVED                   = 0x00040021,

    /// <summary>
    /// This member holds the highest value in the 0x0004 group, 0x22, and sits right after 0x21
    /// with no gap. It is an ordinary member and ToString() returns its name like any other.
    /// </summary>
    ESC_ERR_PICC_CODE_END                           = 0x00040022,
    
    /// <summary>
    /// The 0x000B group has 33 contiguous members, 0x00 through 0x20.
    /// </summary>
    ESC_ERR_SOFTSAM_BAD_RESPONSE                        = 0x000B0000,
    
    ESC_ERR_SOFTSAM_CA_KEY_NOT_FOUND                    = 0x000B0001,
    
    ESC_ERR_SOFTSAM_BAD_MODULUS_LENGTH                  = 0x000B0002,
    
    ESC_ERR_SOFTSAM_BAD_EXPONENT_LENGTH                 = 0x000B0003,
    
    ESC_ERR_SOFTSAM_BAD_CERTIFICATE_LENGTH              = 0x000B0004,
    
    ESC_ERR_SOFTSAM_MALFORMATTED_CERTIFICATE            = 0x000B0005,
    
    ESC_ERR_SOFTSAM_RECOVERY_FN_FAILED                  = 0x000B0006,
    
    ESC_ERR_SOFTSAM_BUFFER_OVF                          = 0x000B0007,
    
    ESC_ERR_SOFTSAM_ALG_NOT_SUPPORTED                   = 0x000B0008,
    
    ESC_ERR_SOFTSAM_HASH_ALG_NOT_SUPPORTED              = 0x000B0009,
    
    ESC_ERR_SOFTSAM_CRYPT_ALG_NOT_SUPPORTED             = 0x000B000A,
    
    ESC_ERR_SOFTSAM_HASH_FN_FAILED                      = 0x000B000B,
    
    ESC_ERR_SOFTSAM_RID_KEY_SLOTS_FULL                  = 0x000B000C,
    
    ESC_ERR_SOFTSAM_KEY_ALREADY_EXISTS                  = 0x000B000D,
    
    ESC_ERR_SOFTSAM_NO_SPACE_FOR_NEW_RID                = 0x000B000E,
    
    ESC_ERR_SOFTSAM_NO_FREE_KEY_SLOTS                   = 0x000B000F,
    
    ESC_ERR_SOFTSAM_BAD_PKT_DATA_LEN                    = 0x000B0010,
    
    ESC_ERR_SOFTSAM_BAD_PACKET_NUMBERING                = 0x000B0011,
    
    ESC_ERR_SOFTSAM_INVALID_CRYPTO_ALGORITHM            = 0x000B0012,
    
    ESC_ERR_SOFTSAM_INVALID_CRYPTO_CMD                  = 0x000B0013,
    
    ESC_ERR_SOFTSAM_INVALID_CRYPTO_KEYTYPE              = 0x000B0014,
    
    ESC_ERR_SOFTSAM_INVALID_CRYPTO_DATA_LENGTH          = 0x000B0015,
    
    /// <summary>
    /// Names from here to 0x1F repeat words from earlier entries in this group with RESP_EMV added,
    /// but each has its own value. For example, the CA_KEY_NOT_FOUND pair is 0x01 and 0x18, so the
    /// two are never equal.
    /// </summary>
    ESC_ERR_SOFTSAM_RESP_EMV_FAILURE                    = 0x000B0016,
    
    ESC_ERR_SOFTSAM_RESP_EMV_BAD_PKT_DATA_LEN           = 0x000B0017,
    
    ESC_ERR_SOFTSAM_RESP_EMV_CA_KEY_NOT_FOUND           = 0x000B0018,
    
    ESC_ERR_SOFTSAM_RESP_EMV_BAD_CERTIFICATE_LENGTH     = 0x000B0019,
    
    ESC_ERR_SOFTSAM_RESP_EMV_RECOVERY_FN_FAILED         = 0x000B001A,
    
    ESC_ERR_SOFTSAM_RESP_EMV_MALFORMATTED_CERTIFICATE   = 0x000B001B,
    
    ESC_ERR_SOFTSAM_RESP_EMV_HASH_ALG_NOT_SUPPORTED     = 0x000B001C,
    
    ESC_ERR_SOFTSAM_RESP_EMV_HASH_FN_FAILED             = 0x000B001D,
    
    ESC_ERR_SOFTSAM_RESP_EMV_CRYPT_ALG_NOT_SUPPORTED    = 0x000B001E,
    
    ESC_ERR_SOFTSAM_RESP_EMV_BAD_EXPONENT_LENGTH        = 0x000B001F,
    
    ESC_ERR_SOFTSAM_UNKNOWN_ERROR                       = 0x000B0020,
    
    /// <summary>
    /// The 0x0002 group has five members, 0x00 through 0x04.
    /// </summary>
    ESC_ERR_TLV_BAD_TAG                                 = 0x00020000,
    
    ESC_ERR_TLV_BAD_LENGTH                              = 0x00020001,
    
    ESC_ERR_TLV_ILLEGAL_SCOPE                           = 0x00020002,
    
    ESC_ERR_TLV_BAD_FORMAT                              = 0x00020003,
    
    ESC_ERR_TLV_ILLEGAL_NC_TAG                          = 0x00020004,
    
    /// <summary>
    /// The 0x0003 group has 27 contiguous members, 0x00 through 0x1A.
    /// </summary>
    ESC_ERR_UI_CLIENT_CREATE                            = 0x00030000,
    
    ESC_ERR_UI_SERVICE_UNAVAILABLE                      = 0x00030001,
    
    ESC_ERR_UI_BAD_RESPONSE                             = 0x00030002,
    
    ESC_ERR_UI_NOT_ENOUGH_ROOM                          = 0x00030003,
    
    ESC_ERR_UI_UNSUPPORTED_FONT                         = 0x00030004,
    
    ESC_ERR_UI_NO_BUTTONS                               = 0x00030005,
    
    ESC_ERR_UI_CMD_CANCELLED                            = 0x00030006,
    
    ESC_ERR_UI_TEXT_AREAS_OVERLAP                       = 0x00030007,
    
    ESC_ERR_UI_BUTTON_AREAS_OVERLAP                     = 0x00030008,
    
    ESC_ERR_UI_LINE_ITEM_AREAS_OVERLAP                  = 0x00030009,
    
    ESC_ERR_UI_CHECKBOX_AREAS_OVERLAP                   = 0x0003000A,
    
    ESC_ERR_UI_NO_CHECKBOXES                            = 0x0003000B,
    
    ESC_ERR_UI_SIGCAP_AREAS_OVERLAP                     = 0x0003000C,
    
    ESC_ERR_UI_INPUT_FIELD_AREAS_OVERLAP                = 0x0003000D,
    
    ESC_ERR_UI_NO_DATA                                  = 0x0003000E,
    
    ESC_ERR_UI_EXCEEDED_ITEM_LIMIT                      = 0x0003000F,
    
    ESC_ERR_UI_TOUCH_AREAS_OVERLAP                      = 0x00030010,
    
    ESC_ERR_UI_NO_TOUCH_AREAS                           = 0x00030011,
    
    ESC_ERR_UI_CUSTOM_MODE_REQUIRED                     = 0x00030012,
    
    ESC_ERR_UI_SLIDESHOW_ALREADY_ACTIVE                 = 0x00030013,
    
    ESC_ERR_UI_TOUCHSCREEN_UNAVAILABLE                  = 0x00030014,
    
    ESC_ERR_UI_GRAPHIC_DISPLAY_UNAVAILABLE              = 0x00030015,
    
    ESC_ERR_UI_RECTANGLE_AREAS_OVERLAP                  = 0x00030016,
    
    /// <summary>
    /// From here on the names lack the ESC_ prefix but keep counting in group 0x0003, from 0x17 to
    /// 0x1A. A search by name prefix would miss them, while a test on the high 16 bits still finds
    /// them.
    /// </summary>
    ERR_UI_PARAGRAPH_AREAS_OVERLAP                      = 0x00030017,
    
    ERR_UI_WORD_TOO_WIDE_FOR_RECTANGLE                  = 0x00030018,
    
    ERR_UI_PARAGRAPH_VIOLATES_MIN_DIMENSIONS            = 0x00030019,

    ERR_UI_PAN_ENTRY_CANCELLED                          = 0x0003001A,
    
    /// <summary>
    /// The 0x0008 group has eight members, 0x00 through 0x07. Like the last four UI members, its
    /// names lack the ESC_ prefix.
    /// </summary>
    ERR_FIO_RECORD_TOO_LARGE_FOR_BUFFER                 = 0x00080000,
    
    ERR_FIO_FILE_SIZE_INVALID                           = 0x00080001,
    
    ERR_FIO_FILE_EMPTY                                  = 0x00080002,
    
    ERR_FIO_NO_MATCHING_RECORDS                         = 0x00080003,
    
    ERR_FIO_INVALID_RECORD_LENGTH                       = 0x00080004,
    
    ERR_FIO_FAILED_TO_READ_RECORD                       = 0x00080005,
    
    ERR_FIO_DUPLICATE_RECORD                            = 0x00080006,
    
    ERR_FIO_FAILED_TO_WRITE_RECORD                      = 0x00080007,
    
}

/// <summary>
/// Values are given explicitly, and 0 is the UNKNOWN member. A new field or array element of this
/// type therefore starts as KEY_VARIANT_TYPE_UNKNOWN, not as DATA or PIN. Any int other than 0, 1
/// or 2 can still be cast to this type without an error.
/// </summary>
public enum KEY_VARIANT_TYPE
{
    KEY_VARIANT_TYPE_UNKNOWN    = 0x00,
    KEY_VARIANT_TYPE_DATA       = 0x01,
    KEY_VARIANT_TYPE_PIN        = 0x02,
}

/// <summary>
/// Neither member has an explicit value, so SUCCESS is 0 and FAILED is 1 by declaration order.
/// Swapping the two lines would swap their numbers, and an uninitialized field of this type reads
/// as SUCCESS.
/// </summary>
public enum RETURN_CODE
{
    SUCCESS,
    FAILED,
}
}
