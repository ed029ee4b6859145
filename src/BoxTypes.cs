namespace ZALROTO
{
	/// <summary>
	/// Cabinet models in the order of the cabinet combo boxes: values 0 to 2 are the full-range
	/// line-array boxes, the ones above are subwoofers. The other names are the code's older names
	/// for the same places.
	/// </summary>
	internal enum BoxTypes
	{
		VRX932LAP,
		VRX932LA_1,
		VRX928LA,
		VRX918SP,
		VRX918S,
		VRX915S,
		None,
		VRX921LA,
		NONE = None,
		VRX932LA_2 = VRX932LAP,
		// Last full-range type: every type up to it is drawn and sent from 10 outline points.
		TrueSoB118 = VRX928LA,
		LACLT = VRX928LA,
		TLA = VRX928LA,
		QShort = VRX928LA,
		VRX915 = VRX928LA
	}

	/// <summary>
	/// Suspension choice, in the order of the frame combo box.
	/// </summary>
	internal enum FrameOptions
	{
		ARRAYFRAME,
		EYEBOLT,
		EYEBOLT_ARRAYFRAME,
		BOTH,
		// The array frame with its front and rear pick points
		EYEBOLT_MAINFRAME = ARRAYFRAME,
		TOP = ARRAYFRAME,
		NONE = ARRAYFRAME,
		none = ARRAYFRAME
	}

	/// <summary>
	/// Safety factor of the rigging: 10:1, 7:1 or 5:1.
	/// </summary>
	internal enum DesignFactor
	{
		DF10,
		DF7,
		DF5
	}
}
