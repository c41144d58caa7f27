/*
 * Declares the program's shared numeric vocabulary: request kinds, result codes, service states,
 * screen and search modes, PTZ and playback capabilities, recording kinds, user rights and one
 * default GUID. It holds no logic. Each enum only maps names to integers, so a stored or compared
 * value keeps its meaning only while these numbers stay fixed. Three shapes appear: sequential
 * codes that count up by one from an explicit start, bit masks where each member is one power of
 * two and sets are built with | and tested with &, and small closed lists. In the sequential enums
 * a member's number depends on its position, so inserting or reordering a member shifts every
 * later implicit value in its run.
 */
using System;


namespace CommonLib
{
    /// <summary>
    /// REQ Type
    /// </summary>
    public enum REQ_TYPE    
    {
        /// <summary>
        /// Runs start at 0, 8192, 10000, 10070 and 20000, and members without an explicit value
        /// count up by one from the member before. So SERVICE_START is 1, UI_UNLOCK is 7 and
        /// IMAGE_FOCUS_CONTROL is 98. NONE at 0 is also default(REQ_TYPE), so an unset field reads
        /// as NONE.
        /// </summary>
        NONE = 0,
        SERVICE_START,    
        SERVICE_STOP,    
        LOG_IN,
        LOG_OUT,
        LOG_OUT_SESSION,
        UI_LOCK,
        UI_UNLOCK,
        
        /// <summary>
        /// Blank lines do not break a run, so ADD_OBJECT continues from UI_UNLOCK = 7 and is 8.
        /// </summary>
        ADD_OBJECT,    
        DELETE_OBJECT,
        UPDATE_OBJECT,
        GET_OBJECT,
        DEVICE_CONNECT,
        DEVICE_DISCONNECT,
        DEVICE_AUTOSCAN,
        DEVICE_IPINSTALL,
        DEVICE_RECORD_START,
        DEVICE_RECORD_STOP,    
        DEVICE_INFO,    
        MEDIA_OPEN,  
        MEDIA_CLOSE,
        MEDIA_CONTROL,
        MEDIA_TALK_CONTROL,
        MEDIA_TALK_SEND,
        MEDIA_IV_RULE,  
        MULTI_MONITOR,
        SHOW_VIEWER,
        SEARCH_AUTHORITY,
        SEARCH_CALENDAR,
        SEARCH_TIMERECORD,
        SEARCH_MOTION_GRID,
        SEARCH_MOTION_RECORD,
        PTZ_CONTROL,
        ALARM_OUT_CONTROL,
        AUX_CONTROL,
        EXTERNAL_AUX_GET_INFO,
        EXTERNAL_AUX_CONTROL,
        IMV_PTZ_CONTROL,
        CONFIG_INITIALIZE,
        CONFIG_EXPORT,
        CONFIG_IMPORT,
        SW_UPLOAD,
        SET_LAST_ENVIRONMENT,
        GET_LAST_ENVIRONMENT,
        LOG_INSERT,    
        LOG_UPDATE,
        LOG_QUERY,
        IV_META_DATA,    
        PTZ_AUTHORITY,
        INSTANT_VIEWER,
        INSTANT_PLAYER,
        PASSWORD_CHANGE,
        TIMER,
        SIREN_LIGHT,
        POWER_RESTART,
        METADATA_OPEN,    
        METADATA_CLOSE,
        METADATA_SYNC,
        METADATA_CONTROL,    
        POS_SEARCH,
        POS_CANCEL,
        SEARCH_OVERLAP_TRACK,
        SOUND_ACTION_OFF,   
        EMAIL_TEST,
        MULTICAST_CHECK,
        DEVICE_RECONNECT,
        HEART_BEAT,
        LOG_OUT_MEDIA_SESSION,
        DAY_NIGHT_CONTROL,
        ASSIGN_SYSTEMMANAGER,
        DDNS_REGISTER,
        DDNS_TEST,
        MEDIASERVER_CONFIG,
        GET_VIDEO_PROFILE,
        DEFOG,
        CAMERA_CONNECT,
        CAMERA_DISCONNECT,
        GET_SNMP,
        TALK_ACTION,
        FISHEYE_PTZ_CONTROL,
        LOG_BACKUP,
        ALARM_RESET,     
        FORENSIC_SEARCH,
        HEATMAP_GRID,
        HEATMAP_GRID_SEARCH,
        HEATMAP_GRID_SEARCH_COLOR,
        HEATMAP_GRID_SEARCH_CANCEL,
        IMAGE_ENHANCEMENT_OPTION,
        IMAGE_ENHANCEMENT_GET,
        IMAGE_ENHANCEMENT_SET,
        IMAGE_CAMERA_OPTIONS,
        IMAGE_CAMERA_GET,
        IMAGE_CAMERA_SET,
        AUTOTRACKING_OPTIONS,
        AUTOTRACKING_CONTROL,
        AUTOTRACKING_GET,
        AUTOTRACKING_SET,
        IMAGE_FOCUS_OPTIONS,
        IMAGE_FOCUS_CONTROL,
    
        /// <summary>
        /// Restarts the count at 8192, leaving 99 to 8191 unused. This run ends with GET_ENTITIY at
        /// 8225.
        /// </summary>
        REGISTER_TO_SM = 8192,
        VMD_CHANGE_CAMERA_RESULT,
        VMG_AUTHORITY,
        GET_EVENTTABLE,
        UPDATE_EVENTTABLE,
        ADD_EVENTTYPE,
        DELETE_EVENTTYPE,
        ASSIGN_LAYOUT_OF_GROUP,
        DEVICE_EVENT_ON,
        GET_LICENSE,
        UPDATE_LICENSE,
        CHANGE_MEDIAGATEWAY,
        UPDATE_CAMERA_MASK,
        GET_CAMERA_MASK,
        FILE_UPLOAD,
        FILE_DOWNLOAD,
        GET_ANNOUNCEMENT,
        INSERT_ANNOUNCEMENT,
        UPDATE_ANNOUNCEMENT,
        DELETE_ANNOUNCEMENT,
        ADD_BOOKMARK,
        UPDATE_BOOKMARK,
        DELETE_BOOKMARK,
        GET_BOOKMARK,
        THUMBNAIL,
        MEDIA_META_SEND,
        GET_HEALTHCHECK_INFO,
        SHOW_HEALTHCHEK,
        GET_SSL_OPTION,
        UPDATE_SSL_OPTION,
        REQ_LDAP_MANUALSYNC,
        ADD_ONETIME_SCHEDULEBACKUP,
        APPROVE_TWO_MAN_RULE,
        GET_ENTITIY,
        
        /// <summary>
        /// The third run starts at 10000 and continues across the blank lines below. So
        /// SVM_REGISTER_DECODER is 10032, MATRIX_SET is 10033, SVM_CHANGE_CAMERA_DUPLICATION is
        /// 10067 and SVM_WALL_SPOT_RESET is 10069.
        /// </summary>
        SVM_CHANGE_CAMERA = 10000,    
        SVM_CHANGE_TILE_EVENT,
        SVM_TILE_EVENT_CLEAR,
        SVM_CHANGE_MONITOR_LAYOUT,
        SVM_MONITOR_LAYOUT_EVENT_CLEAR,    
        CHANGE_SWDEC_SCREENFULL,
        CHANGE_SWDEC_SCREENUNDOFULL,
        CHANGE_SWDEC_SETUP,
        GET_SWDEC_LAYOUT,
        GET_SCREEN_CAMERA,
        SET_SCREEN_CAMERA,
        SET_MONITOR,
        GET_GIS_POS,
        SET_GIS_POS,
        EXCUTE_GIS_POS,
        EXCUTE_LIVEVIEW_2,
        GET_CURRENT_LAYOUT,
        SET_CURRENT_LAYOUT,
        CONFIG_OSD_ON,
        CONFIG_OSD_OFF,
        SHOW_SVM_VIEWER,
        SET_VIEW_FORM,
        IMPORT_SVM,
        SVM_CHANGE_WALL_LAYOUT,
        SVM_WALL_LAYOUT_EVENT_CLEAR,
        SET_TO_SMM,
        EXCUTE_SPOT,
        EXCUTE_SEQ,
        SHOW_OSD,
        GET_CONNECT_STAT,
        SET_VMD_OPTION,
        SVM_REGISTER_VMG,
        SVM_REGISTER_DECODER,

        MATRIX_SET,        
        MONITOR_GET,
        MONITOR_ANALOG_AUTOPHASE,
        POWER_SAVING,
        MONITOR_TESTPATTERN,
        MONITOR_MODE,
        MONITOR_COLOR,
        MONITOR_BEZEL,
        FACTORY_RESET,
        DEVICE_LOGIN,
        DEVICE_LOGOUT,
        DEVICE_ASSIGN,
        DEVICE_RELEASE,
        SVM_GET_WALLMODE,
        SET_LAYOUTS,
        CHANGE_PATTERN,
        SET_CAMERA,
        GET_DECODER_INFO,
        SHOW_DECODER_OSD_ALL,
        SVM_ZERO_CONFIG,
        SVM_REGISTER_DEVICE,
        SVM_CONNECTION_TEST,
        SVM_LOGIN,
        SET_SESSION,
        SVM_SET_VMD_FRAME_COLOR,
        SET_VMD_FULLSCREEN,
        SHOW_WALLITEM_USINGEXCEL,
        SVM_REGISTER_MONITORITEM,
        SVM_CHANGE_CAMERA_IPWALL,
        SET_IPWALL_INFO,
        SVM_MONITOR_LAYOUT_EVENT_CLEAR_IPWALL,
        SVM_TILE_EVENT_CLEAR_IPWALL        ,
        SET_VMD_MERGE,
        GET_IPWALL_DIR_INFO,
        SVM_CHANGE_CAMERA_DUPLICATION,

        SVM_PLAYBACK_CAMERA,
        SVM_WALL_SPOT_RESET,

        /// <summary>
        /// REQ_LOGIN is set to 10070, the value directly after SVM_WALL_SPOT_RESET = 10069. Adding
        /// one member anywhere in the 10000 run above would push SVM_WALL_SPOT_RESET to 10070,
        /// giving two names the same number, which C# accepts without a warning.
        /// </summary>
        REQ_LOGIN = 10070,
        ACK_LOGIN,
        REQ_SERVERINFO,
        ACK_SERVERINFO,
        REQ_DESKTOP_PIXMAP,
        ACK_DESKTOP_PIXMAP,
        ACK_DESKTOP_PIXMAP_RE,
        REQ_UNIT_LIST,
        ACK_UNIT_LIST,
        REQ_WIN_TOP,
        REQ_WIN_MOVE,
        REQ_WIN_CLOSE,
        REQ_CLEAR,
        REQ_WIN_MAXIMIZE,
        REQ_WIN_MINIMIZE,
        REQ_WIN_RESTORE,
        REQ_RGBX_CREATE,
        REQ_RGBX_OPTION,
        ACK_RGBX_OPTION,
        REQ_SET_RGBX_OPTION,
        ACK_SET_RGBX_OPTION,
        REQ_RGBX_RESET,
        REQ_RGBX_CAPTUREFILE,
        REQ_RGBX_OPTION_SAVE,
        REQ_DIR_INFO,
        ACK_DIR_INFO,
        REQ_APP_LIST_ADD,
        REQ_APP_LIST_MODIFY,
        REQ_APP_LIST_DELETE,
        REQ_WIN_CREATE,
        REQ_PRESET_SAVE,
        REQ_PRESET_APPLY,
        REQ_PRESET_DELETE,
        REQ_PRESET_RENAME,
        REQ_SET_GRID,
        REQ_GRID_CLEAR,
        REQ_RGB_INPUT_RENAME,
        REQ_SCHEDULE_ADD,
        REQ_SCHEDULE_DELETE,
        REQ_SCHEDULE_RENAME,
        REQ_SCHEDULE_MODIFY,
        REQ_UNITFORSCHEDULE_ADD,
        REQ_UNITFORSCHEDULE_DELETE,
        REQ_UNITFORSCHEDULE_MODIFY,
        REQ_UNITFORSCHEDULE_REORDER,
        REQ_RUN_SCHEDULE,
        REQ_STOP_SCHEDULE,
        ACK_SCHEDULE_RUNNING,
        REQ_RGBX_OPTION_LOAD,
        REQ_RGBX_OPTION_DELETE,
        REQ_RGBX_OPTION_RENAME,
        ACK_PRESET_CHANGING,
        REQ_PRESET_MOVE,
        REQ_PRESET_FOLDER_ADD,
        REQ_PRESET_FOLDER_DELETE,
        REQ_PRESET_FOLDER_RENAME,
        REQ_PRESET_FOLDER_MOVE,
        REQ_NET_PC_LIST_ADD,
        REQ_NET_PC_LIST_MODIFY,
        REQ_NET_PC_LIST_DELETE,
        REQ_NET_PC_CREATE,
        SVM_PLAYBACK,
        /// <summary>
        /// Closes the 10070 run at 10132, far below the explicit 20000 that starts the next run.
        /// </summary>
        SVM_SSL_STATUS_UPDATE,

        
        /// <summary>
        /// Starts the last run at 20000, so RTSP_INFO is 20001 and SET_MULTI_PASSWORD is 20009.
        /// </summary>
        RTSP_AUTHORITY = 20000,
        RTSP_INFO,
        GET_PANORAMA_ASSIGN_INFO,
        ADD_PANORAMA_ASSIGN_INFO,
        DELETE_PANORAMA_ASSIGN_INFO,
        GET_PANORAMA_MAP_INFO,
        UPDATE_PANORAMA_MAP_INFO,
        CONTROLLER_CONTROL,
        GET_CAMERA_APP_LIST,
        SET_MULTI_PASSWORD,
    };

    /// <summary>
    /// RES CODE
    /// </summary>
    public enum RES_CODE
    {
        /// <summary>
        /// NOERR at 0 is default(RES_CODE), so an unassigned result reads as success. ERR_UNKNOWN =
        /// 65535 is the largest 16-bit unsigned value and sits above every other code.
        /// </summary>
        NOERR = 0,
        ERR_UNKNOWN = 65535,
        /// <summary>
        /// This run covers 16 to 28, ending at RES_NO_LIST. The later explicit starts 256, 512,
        /// 1024 and 4096 are powers of two. For example, ERR_NO_OBJECT is 256, ERR_NETWORK is 514
        /// and ERR_INVALID_SESSION is 1026.
        /// </summary>
        NOTIFING_PROCRESS = 16, // Res for NOTI
        WAITING_RESPONSE, // Avoid double response
        RES_VIDEO_DISCONNECT, // Res for UI Message
        RES_VIDEO_DISABLE,
        RES_VIDEO_COVERT,
        RES_VIDEO_LOSS,
        RES_VIDEO_ALREADY_OPENED,
        RES_VIDEO_ALREADY_CLOSED,
        RES_NO_UPDATE, // There is nothing to update.
        RES_CANCEL,
        RES_ON,
        RES_OFF,
        RES_NO_LIST,
        /// <summary>
        /// ERR_NO_OBJECT = 256 up to ERR_INVALID_MANTYPE = 260, so values 261 to 511 are unused.
        /// </summary>
        ERR_NO_OBJECT = 256,
        ERR_DUPLICATE_OBJECT,
        ERR_NOT_SUPPORT,
        ERR_NO_REQUESTOR,
        ERR_INVALID_MANTYPE,
        /// <summary>
        /// ERR_DISCONNECTED = 512 up to ERR_ADDRESS_CONFLICTED_IN_NETWORK = 521.
        /// </summary>
        ERR_DISCONNECTED = 512,
        ERR_NOTCONNECT, // Not yet Login
        ERR_NETWORK,
        ERR_NO_HEARTBEAT,
        ERR_AUTHORITY,
        ERR_BANNED,
        ERR_ADDRESS_CONFLICTED,
        ERR_MAC_CONFLICTED,
        ERR_INVALID_MAC,
        ERR_ADDRESS_CONFLICTED_IN_NETWORK,
        /// <summary>
        /// The longest run goes from 1024 to ERR_RECORD_DISK_TOTAL_CHANNEL_EXCESS = 1097. Within
        /// it, ERR_TRUE is 1070 and ERR_FALSE is 1071. They are ordinary enum members and do not
        /// convert to bool.
        /// </summary>
        ERR_SEND_PACKET = 1024,
        ERR_RECV_PACKET,
        ERR_INVALID_SESSION,
        ERR_INVALID_PACKET_LENGTH,
        ERR_INVALID_HEADER,
        ERR_INVALID_DATA,
        ERR_INVALID_FORMAT,
        ERR_INVALID_PARAMETER,
        ERR_INVALID_RESPONSE,
        ERR_INVALID_REQUEST,
        ERR_INVALID_RANGE,
        ERR_INVALID_CRC_HEADER,
        ERR_INVALID_CRC_DATA,
        ERR_INVALID_OBJECT,
        ERR_NO_RESPONSE,
        ERR_PEND_REQUEST,
        ERR_PEND_RESPONSE,
        ERR_ADDRESS,
        ERR_MAC_ADDRESS,                    // MAC_ADDRESS
        ERR_UPLOAD_FILESIZE,                
        ERR_UPLOAD_DEVICE_FAIL,            
        ERR_UPLOAD_ING,                    
        ERR_MEDIA_OPEN_FAILED,
        ERR_MEDIA_CLOSE_FAILED,
        ERR_MEDIA_AUTHORITY,
        ERR_MEDIA_USER_FULL,
        ERR_UNSUPPORTED_MEDIA_TYPE,
        ERR_NOT_ALLOWED,
        ERR_SUCCESS_ALREADY,
        ERR_DEVICE_MODEL_MISMATCH,
        ERR_DEVICE_NOT_SUPPORTED,
        ERR_VERSION_NOT_SUPPORTED,
        ERR_UPLOAD,
        ERR_IMPORT,
        ERR_EXPORT,
        ERR_FILEOPEN,
        ERR_INVALID_FILE,
        ERR_INVALID_VERSION,
        ERR_NO_OLDEST_FILE,
        ERR_DISK_FULL,
        ERR_CREATE_DIRECTORY,
        ERR_CREATE_FILE,
        ERR_BEYOND_FILE_START,
        ERR_BEYOND_FILE_END,
        ERR_FILE_ERROR,
        ERR_NO_FILE_END,
        ERR_TRUE,
        ERR_FALSE,
		ERR_NO_FILE,
        ERR_FILE_NOT_FOUND,
        ERR_PTZ_NOT_SUPPORTED,
        ERR_PTZ_ACCESS_CONFLICTED,
        ERR_PTZ_ACCESS_CONFLICTED2,
        ERR_SYSTEM,
        ERR_REMOVE_DEVICE_FAILED,
        ERR_DISCONNECT_DEVICE_FAILED,
        ERR_CAMERA_ACTIVATE,
        ERR_DDNS_NO_CHANGE,
        ERR_DDNS_NO_AUTHORITY,
        ERR_DDNS_BANNED,
        ERR_BACKUP_FAIL,
        ERR_BACKUP_NOT_ENOUGH_SPACE,
        ERR_SEARCH_TOKEN_ALREADY_EXIST,
        ERR_SEARCH_TOKEN_FAILED,
        ERR_IV_NOT_SUPPORTED_FUNCTION,
        ERR_IV_NOT_ACTIVATED,
        ERR_IV_NOT_SUPPORTED_RESOLUTION,
        ERR_MGMT,
        ERR_INVALID_PORT_NUMBER,
        ERR_MEDIA_LIMIT_FULL_PER_DEVICE,
        ERR_SYSTEM_MEMORY_FULL,
        ERR_MGMT_UNAUTHORIZED,
        ERR_MGMT_NOT_ASSIGNED,
        ERR_RECORD_DISK_TOTAL_CHANNEL_EXCESS,
        
        /// <summary>
        /// ERR_LOGIN_ID = 4096 up to ERR_LOGIN_CANCEL = 4101. The explicit 4112 on ERR_LOGIN_LOCK
        /// leaves 4102 to 4111 unused, and the run then reaches ERR_REBOOT_UPGRADE = 4123.
        /// </summary>
        ERR_LOGIN_ID = 4096,
        ERR_LOGIN_PW,
        ERR_LOGIN_USER_FULL,
        ERR_LOGIN_USER_CONFLICT,
        ERR_LOGOUT_BY_ADMIN,
        ERR_LOGIN_CANCEL,
        ERR_LOGIN_LOCK = 4112,
        ERR_LOGIN_DO_PWDCHANGE,
        ERR_VERSION_INCOMPATIBLE,
        ERR_VIDEO_SIZE_LIMIT_OVER,
        ERR_DDNS,
        ERR_BACKUP_USER_FULL,
        ERR_BANDWIDTH_LIMIT_FULL,
        ERR_IMPORT_FROM_OTHER_SM,
        ERR_XNS_EXECUTE_EXCEPTION,
        ERR_SYSTEM_SHUTDOWN,
		ERR_REBOOT_MANUALLY,
        ERR_REBOOT_UPGRADE,

        /// <summary>
        /// The count carries on across blank lines from ERR_REBOOT_UPGRADE = 4123. So
        /// RES_FIRST_LOGIN is 4124, ERR_PTZ_NOT_READY is 4126, ERR_NAME_DUPLICATED is 4130,
        /// ERR_VA_SERVER is 4142 and ERR_FEDERATION is 4143.
        /// </summary>
        RES_FIRST_LOGIN,
        ERR_ALREADY_ANOTHER_SM_ASSIGN,

        ERR_PTZ_NOT_READY,

        ERR_CHANGE_LOGIN_INFO,
        ERR_INITIALIZE,
        ERR_TALK_ALREADY_USE,

        ERR_NAME_DUPLICATED,
        ERR_LOGIN_TIME_MISMATCH,
        ERR_LOGIN_NOT_ALLOWED,
        ERR_SETTING_NOT_YET_COMPLETED,
        ERR_ALREADY_REGISTERED,
        ERR_INVALID_LICENSE,
        ERR_DUPLICATE_SHORTCUT,
        ERR_TRANSACTION_SERVER,
        ERR_LICENSE_CHANGE,
        ERR_LOGOUT_SW_UPGRADE_PROGRESS,
        ERR_LOGIN,
        ERR_LOGIN_NOTSUPPORT_PROTOCOL,

        ERR_VA_SERVER,

        ERR_FEDERATION,
        /// <summary>
        /// The explicit 951 drops the count below the previous member, ERR_FEDERATION = 4143. The
        /// ERR_FEDERATION_ names from here therefore run from 951 to 981
        /// (ERR_FEDERATION_INFO_MODIFIED) and do not follow ERR_FEDERATION numerically.
        /// </summary>
        ERR_FEDERATION_ALREADY_FEDERATED = 951,
        ERR_FEDERATION_JOB_CREATION_FAILED,
        ERR_FEDERATION_JOB_DUPLICATE,
        ERR_FEDERATION_JOB_MODIFICATION_FAILED,
        ERR_FEDERATION_DATA_PARSING_ERROR,
        ERR_FEDERATION_SYNC_FAILED,
        ERR_FEDERATION_SYNC_JOB_RUNNING,
        ERR_FEDERATION_JOB_DELETION_FAILED,
        ERR_FEDERATION_JOB_FETCH_FAILED,
        ERR_FEDERATION_NO_SITE_INFO_AVAILABLE,
        ERR_FEDERATION_INVALID_SYNC_RESPONSE,
        ERR_FEDERATION_DATA_SAVE_FAILED,
        ERR_FEDERATION_ADD_SITE_FAILED,
        ERR_FEDERATION_UPDATE_SITE_FAILED,
        ERR_FEDERATION_DELETE_SITE_FAILED,
        ERR_FEDERATION_CYCLIC_DEPENDENCY,
        ERR_FEDERATION_DUPLICATE_SITE,
        ERR_FEDERATION_NOT_DIRECTLY_FEDERATED,
        ERR_FEDERATION_CURRENT_SYSTEM_IP,
        ERR_FEDERATION_SYNC_JOB_ALREADY_ENABLED,
        ERR_FEDERATION_SYNC_JOB_ALREADY_PAUSED,
        ERR_FEDERATION_ADDCONSUMER_FAILED,
        ERR_FEDERATION_SYNC_JOB_IN_PROGRESS,
        ERR_FEDERATION_INVALID_FEDERATED_SITE_RESPONSE,
        ERR_FEDERATION_SYSTEM_OID_UPDATED_FAILED,
        ERR_FEDERATION_CONNECTION_HOST_FAIL,
        ERR_FEDERATION_EVENT_CONFIG_FAIL,
        ERR_FEDERATION_INVALID_CHILD_UPADTE,
        ERR_FEDERATION_JOB_ADDITION_FAILED,
        ERR_FEDERATION_SITE_ID_DIFFERENT,
        ERR_FEDERATION_INFO_MODIFIED,
		/// <summary>
		/// RES_TRANSCODER_EXCEED_USAGE = 982 and RES_TRANSCODER_NOT_SUPPORT_UPSCALE = 990 get their
		/// values from the 951 run, although their names are not federation codes.
		/// </summary>
		RES_TRANSCODER_EXCEED_USAGE,
        /// <summary>
        /// Continues from the 982 above, so ERR_TRANSCODER_DISABLE is 983 and ERR_PWD is 989.
        /// ERR_ADDITIONAL_PASSWORD_REQUIRED closes the run at 994, which stays below the 1024 run,
        /// so no two codes share a value.
        /// </summary>
        ERR_TRANSCODER_DISABLE,
        ERR_PANORAMA_EMPTY,
        ERR_PANORAMA_INVALID_MAP,
        ERR_PANORAMA_FRAME_NOT_READY,
        ERR_PANORAMA_FAIL,
        ERR_ASPECT_RATIO_ABNORMAL,
        ERR_PWD,                                    // Commoly Password Error
        RES_TRANSCODER_NOT_SUPPORT_UPSCALE,
        ERR_INVALID_SSL_CERTIFICATION,
        ERR_OTSB_FORCE_STOP,
        ERR_FAIL_CERTIFICATION_DOWNLOAD,
        ERR_ADDITIONAL_PASSWORD_REQUIRED,

        /// <summary>
        /// ERR_VMD_PRECONDITION = 10000 stands alone and is above every other code except
        /// ERR_UNKNOWN.
        /// </summary>
        ERR_VMD_PRECONDITION = 10000,
    };

    /// <summary>
    /// SERVICE STATUS
    /// </summary>
    public enum SERVICE_STATUS
    {
        /// <summary>
        /// States are numbered 0 to 7 in declaration order. NONE is the default for an unset field.
        /// </summary>
        NONE = 0,
        START,
        LOGIN,
        LOGOUT,
        LOCKED,
        AUTOLOCKED,
        STOP,
        SM_DISCONNECT,
    };

    /// <summary>
    /// SCREEN TYPE
    /// </summary>
    public enum SCREEN_TYPE
    {
        /// <summary>
        /// Each member is one bit, so one value can hold several screen kinds, for example CAMERA |
        /// MAP = 3. The enum has no [Flags] attribute, so ToString on such a combination prints the
        /// number rather than the names.
        /// </summary>
        NONE = 0,
        CAMERA = 1,
        MAP = 1 << 1,
        INSTANT = 1 << 2,
        SETUP_LAYOUT = 1 << 3,
        SETUP_PTZ = 1 << 4,
        SMART_SEARCH = 1 << 5,
    };

    /// <summary>
    /// SCREEN MODE
    /// </summary>
    public enum SCREEN_MODE
    {
        /// <summary>
        /// These values are sequential, not bits, so combining them gives another member: CAMERA |
        /// MAP = 1 | 2 = 3, which reads as MAP_FREESTYLE. A value here therefore holds one mode at
        /// a time.
        /// </summary>
        NONE = 0,
        CAMERA,
        MAP,
        MAP_FREESTYLE,
        GROUP,
        PANORAMA_LAYOUT,
    };

    /// <summary>
    /// SELECTED BUTTON TYPE
    /// </summary>
    public enum SELECTED_BUTTON_TYPE
    {
        /// <summary>
        /// SELECTED_CLOSE at 0 is default(SELECTED_BUTTON_TYPE), so an unset selection reads as
        /// close.
        /// </summary>
        SELECTED_CLOSE = 0,
        SELECTED_LIVE,
        SELECTED_SEARCH,
        SELECTED_MAP,
        SELECTED_LOGINOUT,
        SELECTED_FOLD,
        SELECTED_EXPANSION,
        SELECTED_SETUP,
    };

    /// <summary>
    /// RESOURCE MONITOR
    /// </summary>
    public enum RESOURCE_MONITOR
    {
        /// <summary>
        /// ERR_NONE = 0 is the no-error state, and the three failure states follow as 1 to 3.
        /// </summary>
        ERR_NONE = 0,
        ERR_NOT_CONNECT,
        ERR_FAILED,
        ERR_DELETE,
    }

    /// <summary>
    /// Record causes are bits 0 to 14, so one recording can carry several causes. For example,
    /// MOTION | MANUAL = 4 | 8 = 12, and (type &amp; MOTION) != 0 tests for one cause.
    /// </summary>
    public enum RECORD_TYPE
    {
        NONE = 0,
        VIDEOLOSS = (1 << 0),
        ALARM = (1 << 1),
        MOTION = (1 << 2),
        MANUAL = (1 << 3),
        CONTINUOUS = (1 << 4),
        IV = (1 << 5),
        IPCAM_NORMAL = (1 << 6),
        AUDIO_DETECT = (1 << 7),
        MOTION_PEOPLE = (1 << 8),
        MOTION_CAR = (1 << 9),
        MOTION_ETC = (1 << 10),
        EDGE_STORAGE_BACKUP = (1 << 11),
        ENCRYPTED = (1 << 12),
        USER_DEFINED_RECORDING = (1 << 13),
        DEFOCUSED = (1 << 14),

        /// <summary>
        /// ALL = 0xFFFF sets bits 0 to 15, one bit more than the named members use. So value &amp;
        /// ALL keeps every named bit, and bit 15 as well.
        /// </summary>
        ALL = 0xFFFF,
    }

    public enum RECORD_FILE_TYPE
    {
        NONE = 0,
        SEC,
        AVI,
    }

    /// <summary>
    /// MONTHLY is 0 and so the default interval.
    /// </summary>
    public enum SCHEDULE_REPORT_INTERVAL
    {
        MONTHLY = 0,
        WEEKLY,
        DAILY,
    }
    
    /// <summary>
    /// Unlike SCHEDULE_REPORT_INTERVAL, this enum reserves 0 for NONE. So MONTH is 1 here while
    /// MONTHLY is 0 there, and a plain cast between the two enums changes the meaning.
    /// </summary>
    public enum SCHEDULE_CYCLE_TYPE
    {
        NONE = 0,
        MONTH,
        WEEK,      
        DAY
    };

    public enum RECORD_SCHEDULE_TYPE
    { 
        MOTION                                      = 0,      
        SENSOR                                      = 1,
        VIDEOLOSS                                   = 2,
        VA                                          = 3,
        AUDIO                                       = 4,
        CONTINUOUS                                  = 5,
        /// <summary>
        /// RECORD_SCHEDULE_TYPE_SIZE = 6 equals the count of the real members 0 to 5, so it can
        /// size an array indexed by them. A new member has to go before it, with this value raised
        /// by one.
        /// </summary>
        RECORD_SCHEDULE_TYPE_SIZE                   = 6,
    };

    public enum RESOLUTION_RATE
    {
        RESOLUTION_UNKNOWN          = 0,
        RESOLUTION_16X9             = 1,
        RESOLUTION_5X4              = 2,
        RESOLUTION_4X3              = 3,
    };

	/// <summary>
    /// PTZ ACTION
    /// </summary>
    public enum PTZ_ACTION    
    {
        /// <summary>
        /// Actions are single sequential values from NONE = 0 to SIMPLE_FOCUS = 38, not bits,
        /// unlike PTZ_CAP below.
        /// </summary>
        NONE = 0,
        UP,
        DOWN,
        LEFT,
        RIGHT,
        UP_LEFT,
        UP_RIGHT, 
        DOWN_LEFT,
        DOWN_RIGHT,    
        ZOOM_IN,
        ZOOM_OUT, 
        FOCUS_NEAR, 
        FOCUS_FAR, 
        FOCUS_STOP, 
        IRIS_OPEN, 
        IRIS_CLOSE,
        FREE_MOVE,  
        SPEED_ZOOM_IN,
        SPEED_ZOOM_OUT,
        STOP,
        ZOOM_1X,
        HISTORY,    
        ENTER,
        CANCEL,    
        ON,
        OFF,
        MOVE,
        LIST_GET,
        LIST_ADD,
        LIST_DELETE,
        LIST_DELETE_ALL,    
        GET_ABS_PTZ,
        SET_ABS_PTZ,
        GET_ABS_PTZ_START,
        GET_ABS_PTZ_STOP,
        MOVE_3AXIS,
        HOME_GO,
        HOME_SET,
        SIMPLE_FOCUS,
    };

    /// <summary>
    /// PTZ COMMAND
    /// </summary>
    public enum PTZ_COMMAND    
    {
        /// <summary>
        /// Commands run from NONE = 0 to DIGITAL_AUTO_TRACKING = 12.
        /// </summary>
        NONE = 0,
        MOVE_PTZ,
        MOVE_PPTZ,
        MENU,
        PRESET,
        AUTOPAN,
        SCAN,
        PATTERN,
        SWING,
        TOUR,
        ABS_PTZ,
        PRESET_GROUP,
        DIGITAL_AUTO_TRACKING,
    };

    /// <summary>
    /// PTZ CAP
    /// </summary>
    public enum PTZ_CAP    
    {
        /// <summary>
        /// One capability per bit in an int. A device with pan, tilt and zoom holds PAN | TILT |
        /// ZOOM = 1 | 2 | 4 = 7, and (caps &amp; ZOOM) != 0 tests one capability.
        /// </summary>
        NONE = 0,
        PAN = 1,
        TILT = 1 << 1,
        ZOOM = 1 << 2,
        IRIS = 1 << 3,
        FOCUS = 1 << 4,
        PRESET = 1 << 5,
        PRESET_SVR = 1 << 6,
        AUTOPAN = 1 << 7,
        SCAN = 1 << 8,
        PATTERN = 1 << 9,
        SWING = 1 << 10,
        TOUR = 1 << 11,
        MENU = 1 << 12,
        BRIGHTNESS = 1 << 13,
        CONTRAST = 1 << 14,
        SPEED = 1 << 15,
        FREE_MOVE = 1 << 16,
        SPEED_ZOOM = 1 << 17,
        POWER_ZOOM = 1 << 18,
        AREA_ZOOM = 1 << 19,
        AREA_ZOOM_HISTORY = 1 << 20,
        GET_POSITION = 1 << 21,
        SET_POSITION = 1 << 22,
        GET_POSITION_SPEED = 1 << 23,
        SET_POSITION_SPEED = 1 << 24,
        PTZ_3AXIS_MOVE = 1 << 25,
        HOME = 1 << 26,
        SIMPLE_FOCUS = 1 << 27,
        GET_POS_NORMALIZE = 1 << 28,// PTZ GET/SET NORMALIZE
        /// <summary>
        /// The highest bit used is 29 (536870912). 1 &lt;&lt; 30 is the last positive int bit, and
        /// 1 &lt;&lt; 31 would be int.MinValue, a negative value.
        /// </summary>
        SET_POS_NORMALIZE = 1 << 29,
};

    /// <summary>
    /// PLAY SPEED CAP
    /// </summary>    
    public enum PLAY_SPEED_CAP
    {
        NONE = 0,
        /// <summary>
        /// Forward speeds use the low byte, with each Fn at the bit for its factor: F1 is 1, F2 is
        /// 2 and F128 is 128.
        /// </summary>
        F1 = (1 << 0),
        F2 = (1 << 1),
        F4 = (1 << 2),
        F8 = (1 << 3),
        F16 = (1 << 4),
        F32 = (1 << 5),
        F64 = (1 << 6),
        F128 = (1 << 7),
        /// <summary>
        /// Backward speeds use the high byte, and each B member is its F member shifted left by 8.
        /// For example, F4 = 4 and B4 = 4 &lt;&lt; 8 = 1024, so (caps &gt;&gt; 8) lines the
        /// backward speeds up with the forward ones.
        /// </summary>
        B1 = (1 << 8),
        B2 = (1 << 9),
        B4 = (1 << 10),
        B8 = (1 << 11),
        B16 = (1 << 12),
        B32 = (1 << 13),
        B64 = (1 << 14),
        B128 = (1 << 15),
    };

    /// <summary>
    /// RTSP CHANNEL
    /// </summary>
    public enum RTSP_CHANNEL
    {
        /// <summary>
        /// Channels come in RTP/RTCP pairs: each codec takes an even RTP number and the next odd
        /// number for RTCP, so RTCP = RTP + 1. For example, H265 uses 4 and 5. MJPEG_RTP at 0 is
        /// also the default.
        /// </summary>
        MJPEG_RTP = 0,
        MJPEG_RTCP = 1,
        H264_RTP = 2,
        H264_RTCP = 3,
        H265_RTP = 4,
        H265_RTCP = 5,
        G711_RTP = 6,
        G711_RTCP = 7
    };

    /// <summary>
    /// PROFILE TYPE
    /// </summary>
    public enum PROFILE_TYPE : ushort    
    {
        /// <summary>
        /// Backed by ushort, so members range from 0 to 65535. In unchecked code, casting a larger
        /// int to this enum keeps only its low 16 bits.
        /// </summary>
        NONE = 0x0000,
        HIGH = 0x0001,
        MEDIUM = 0x0002,
        LOW = 0x0003,
        /// <summary>
        /// LOW and MOBILE share 0x0003, so they compare equal and a value of 3 cannot tell them
        /// apart. Enum.ToString or GetName on 3 may return either name.
        /// </summary>
        MOBILE = 0x0003,
        RECORD = 0x0004,
        RECORD_EVENT = 0x0005,
    }
	
    public enum SEARCH_TYPE
    {
        /// <summary>
        /// UID_INFO is 0 and so the default search type.
        /// </summary>
        UID_INFO = 0,
        UID_DETAIL,
        ALL_LIST,
        PRE_REGISTER,      
    };

    public enum PRINT_FORMAT_TYPE
    {        
        /// <summary>
        /// DATE_TIME = 1 and CAMERA_NAME = 2 are distinct bits, so DATE_TIME | CAMERA_NAME = 3
        /// holds both, even though no member names 3.
        /// </summary>
        NONE = 0,
        DATE_TIME = 1,   
        CAMERA_NAME = 2
    }

    public enum SEARCH_MODE_CONTEXT
    {
        /// <summary>
        /// Modes are sequential from NONE = 0 to MASK_BACKUP = 7, one mode per value.
        /// </summary>
        NONE = 0,        
        BASIC,
        POS,
        SMART,
        VIDEO_SUMMARY,
        HEATMAP,
        MOTION,
        MASK_BACKUP,
    }

    public enum CHANNEL_TYPE
    {
        /// <summary>
        /// Kinds are numbered 0 to 5 in declaration order, with NONE as the default.
        /// </summary>
        NONE = 0,
        MANAGEMENT_SERVER,
        SITE,
        RECORDER,
        DECODER_SERVER,
        CAMERA,
    }

    public enum DATA_TYPE
    {
        NONE = 0,
        COMPONENT,
        CHANNEL,
    }

    public enum ADDRESS_TYPE
    {
        /// <summary>
        /// TCP is the only member and, at 0, also the default.
        /// </summary>
        TCP,
    }

    /// <summary>
    /// NONE is a plain address; the others reach the unit through a DDNS service.
    /// </summary>
    public enum CONNECT_TYPE
    {
        NONE = 0,
        DALBEREX_DDNS,
        S1_DDNS,
        QUAVILOR_DDNS,
    }

    public enum ENTITY_CAPABILITY
    {
        NONE = 0,
        /// <summary>
        /// DEACTIVATE = 1 occupies bit 0, so it can be tested with &amp; if further bits are added.
        /// </summary>
        DEACTIVATE = 1,
    }

    public enum ENTITY_TYPE
    {
        NONE = 0,
        VIDEO,
        AUDIO,
    }

    public enum CONFIGURATION_TYPE
    {
        NONE = 0,
        SYSTEM_INFO,
        USER_GROUP,
        USER,
        FEDERATION_SITE,
    }

    /// <summary>
    /// One bit per right, so a group's rights are a mask tested with &amp;.
    /// </summary>
    public enum USER_CAP
    {
        NONE = 0,
        /// <summary>
        /// Rights use bits 0 to 21. A group with live view and search holds LIVE | SEARCH = 1 |
        /// 2048 = 2049, and (rights &amp; SEARCH) == SEARCH checks a single right.
        /// </summary>
        LIVE = 1,
        LIVE_PTZ = 1 << 1,
        LIVE_COVERT = 1 << 2,
        LIVE_ALARM_OUT = 1 << 3,
        LIVE_DEVICE_REC = 1 << 4,
        LIVE_PRINT = 1 << 5,
        LIVE_EVENT_CONFIRM = 1 << 6,
        LIVE_LOCAL_REC = 1 << 7,
        DEVICE_CONTROL = 1 << 8,
        EVENT = 1 << 9,
        EVENT_GOOGLE = 1 << 10,
        SEARCH = 1 << 11,
        SEARCH_COVERT = 1 << 12,
        SEARCH_BACKUP = 1 << 13,
        SEARCH_PRINT = 1 << 14,
        GOOGLE_MAP = 1 << 15,
        CONFIGMAN = 1 << 16,
        SCHEDULE_BACKUP = 1 << 17,
        VIDEO_WALL = 1 << 18,
        CONSOLE = 1 << 19,
        WEB = 1 << 20,
        MOBILE = 1 << 21,
    }

    public enum MODEL_TYPE
    {
        NONE = 0,
        /// <summary>
        /// SVM_VMD is 1, so NONE at 0 remains the default for an unset model.
        /// </summary>
        SVM_VMD,
    }

    /// <summary>
    /// A static class, so it cannot be instantiated. Its field is static readonly rather than const
    /// because C# allows no const of type Guid.
    /// </summary>
    public static class DEF_VALUE
    {
        /// <summary>
        /// A component whose SystemUuid is unset belongs to the local system.
        /// </summary>
        public static readonly Guid LOCAL_SYSTEM_GUID = Guid.Empty;
    }
}
