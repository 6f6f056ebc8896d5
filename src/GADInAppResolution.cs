/// <summary>
/// Purchase resolution codes, with success at 0 and three kinds of failure after it.
/// </summary>
public enum GADInAppResolution {
	RESOLUTION_SUCCESS		=0,
	RESOLUTION_FAILURE		=1,	
	RESOLUTION_INVALID_PRODUCT	=2,
	RESOLUTION_CANCELLED		=3
}
