namespace CureCore
{
    /// <summary>
    /// Codes fall in three bands: 0 to 14, 0x100 to 0x104, and 0xFFF4 to 0xFFFF. Every member has
    /// an explicit value, so reordering or inserting members changes no code.
    /// </summary>
    public enum CureResponseCode_t
    {
        CURE_SUCCESS = 0,                               /* The query request or the write command is successful                         */
        CURE_ERR_INVALID_CHECKSUM = 1,                  /* Software recognized an error in transmission message                         */
        CURE_ERR_MESSAGE_FORMAT_INVALID = 2,            /* Software has received a message whose format was invalid                     */
        CURE_ERR_INVALID_PASSWORD = 3,                  /* Software received a message with an invalid password                         */
        CURE_ERR_EXECUTION_ERROR = 4,                   /* Software encountered an error while attempting to execute the command        */
        CURE_ERR_NOT_SUPPORTED_BY_BOOT_LOADER = 5,      /* Operation requested is not supported by the boot loader                      */
        CURE_ERR_DEVELOPMENT_CODE_NOT_LOADED = 6,       /* Boot loader operation failed because development code is not loaded          */
        CURE_ERR_ENGINE_NOT_STOPPED = 7,                /* Operation requested failed because the engine is not stopped                 */
        CURE_ERR_INVALID_NAME = 8,                      /* Command failed to execute because the specified attribute name is not valid  */
        CURE_ERR_INVALID_ADDRESS = 9,                   /* Command failed to execute because the specified address is not valid         */
        CURE_ERR_ACCESS_RESTRICTED = 10,                /* Command failed to execute because the access to specified attribute is
                                                           restricted.                                                                  */
        CURE_ERR_WRITE_ERROR = 11,                      /* Command failed to execute because an error occurred while writing the
                                                           block to specified address                                                   */
        CURE_ERR_DEFAULT_DATA_CRC_NOT_VALID = 12,       /* A CRC mismatch was detected with the calibration data. */
        CURE_ERR_DEFAULT_EXECUTABLE_CODE_CRC_NOT_VALID = 13,/* A CRC mismatch was detected with the executable code. */
        CURE_ERR_SCRATCH_PAD_BUFFER_FULL = 14,          /* Buffer can only hold up to 250 bytes. */

        /// <summary>
        /// This band starts at 0x100 (256), leaving 15 to 255 unassigned, so a code in that gap has
        /// no named member.
        /// </summary>
        CURE_ERR_DIAGNOSTIC_SWITCH_NOT_ENABLED = 0x100, /* Requested operation failed because the diagnostic switch is not enabled */
        CURE_ERR_CALIBRATION_TRANSFER_SETUP_IS_INVALID = 0x101,/* Requested operation failed because the CAL DNLD option is not enabled */
        CURE_ERR_INVALID_BLOCK_CRC = 0x102,             /* Command failed to execute because CRC for a data block is invalid */
        CURE_ERR_PROGRAM_IS_INVALID = 0x103,            /* Command failed to execute because the new program is not properly formatted */
        CURE_ERR_PROGRAMMABLE_MEMORY_IS_NOT_EMPTY = 0x104, /* Command failed to execute because the programmable memory is not empty */
        /// <summary>
        /// GTIS4 user codes fill the top of the 16-bit range, 0xFFF4 (65524) to 0xFFFF (65535),
        /// without gaps. 0xFFF4 and 0xFFFC both mean permission denied: the first is for the unlock
        /// operation, the second for the application and unlock level of the current user.
        /// </summary>
        CURE_ERR_GTIS4_USER_PERMISSION_DENIED = 0xFFF4,     /* Permission Denied – Error indicating that the unlock operation did not
	                                                           have the authorization to complete the operation. */
        CURE_ERR_GTIS4_USER_OPERATION_IN_PROCESS = 0xFFF5,  /*  Operation In Process – Error indicating that
       			                                                the operation has been received, but is not yet complete. */
        CURE_ERR_GTIS4_USER_VIOLATES_RULE = 0xFFF6,         /* Violates Rule – Error indicating that the data received cannot be applied
                                                    		because of some configured rule in the calibration, which must first be passed. */
        CURE_ERR_GTIS4_USER_NOT_MEMORY_MAPPED = 0xFFF7,     /* Not Memory Mapped – Error indicating that in some operations that assume a
                                                  			memory-mapped region,  the address specified by the command is outside that region. */
        CURE_ERR_GTIS4_USER_INVALID_MEMORY_RANGE = 0xFFF8,    /* Invalid Memory Range – Error indicating that for some operations the
                                                		        register or pager range defined by the command is either invalid or not supported by the device */
        CURE_ERR_GTIS4_USER_PARAMETER_ENCODING_ERROR = 0xFFF9,/* Parameter Encoding Error – Error indicating that some parameter within the
                                                    		    message was encoded improperly (e.g. out of range) or inconsistent with other parameters within the message  */
        CURE_ERR_GTIS4_USER_INVALID_PARAMETER_ID = 0xFFFA,    /* Invalid Parameter ID – Error indicating that the device was unable to
                                                                       locate the requested named attribute */
        CURE_ERR_GTIS4_USER_INVALID_OPERATION_ID = 0xFFFB,    /* Invalid Operation ID – Error indicating that the device was unable to
                                                                        locate the requested named operation. */
        CURE_ERR_GTIS4_USER_TOOL_PERMISSION_DENIED = 0xFFFC,  /* Permission Denied – Message indicating that the device does not have the
                                                    		    authorization to complete the operation. This message is used when a an
                                                    		    operation is not permitted due to the application level and the unlock level of the current user */
        CURE_ERR_GTIS4_USER_INVALID_APPLICATION_STATE = 0xFFFD,/* Invalid Application State – Error indicating that the state of the device
                                                  			    was not correct to accept this operation. (E.g. Unlock or Value operation
                                                    		    not permitted when the security architecture or application state requires that
                                                    		    the Invalidate or Query operation be run instead.  */
        CURE_ERR_GTIS4_USER_PROTOCOL_ERROR = 0xFFFE,          /* Protocol Error – Error indicating that the User Protocol layer was in the wrong state to respond to the message received */
        /// <summary>
        /// 0xFFFF is the largest value a 16-bit code can hold, so nothing can follow it in this
        /// band.
        /// </summary>
        CURE_ERR_GTIS4_USER_PROTOCOL_COMMAND_ERROR = 0xFFFF,  /* Protocol Command Error – Error indication that the message received was not valid. */
    }

    /// <summary>
    /// Values are not in declaration order (ECMB is 0x00, Bosch 0x06), so convert by value and
    /// never by member position.
    /// </summary>
    public enum DownloadAlgorithm
    {
        Bosch = 0x06,
        GTIS45 = 0x05,
        GTIS3 = 0x04,
        GTIS2 = 0x03,
        PDDI = 0x07,
        ECMB = 0x00,
        ECMC = 0x01,
        CM4X = 0x02,
        /// <summary>
        /// UNKNOWN shares 0x03 with GTIS2, so a value of 3 equals both, ToString gives one name for
        /// both, and a switch cannot have a case for each.
        /// </summary>
        UNKNOWN = 0x03
    }
}
