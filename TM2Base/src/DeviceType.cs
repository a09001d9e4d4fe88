namespace TM2SharedClasses
{
    /// <summary>
    /// Board types reported in DeviceDescriptor.deviceType by SPK_GetAvailableDevices, compared
    /// after a cast to uint. The code fixes no numbers for these two names; the values chosen here
    /// are the board-type codes of BELVOLIO.L2_Messages: an EC card is the encoder servo board
    /// (its firmware lives under "EncoderServoDriver"), the SC500 is the controller board.
    /// </summary>
    public enum DeviceType : uint
    {
        EC_CARD = BELVOLIO.L2_Messages.BOARD_TYPE_ENCODER_SERVO,
        SC500 = BELVOLIO.L2_Messages.BOARD_TYPE_CONTROLLER
    }
}
