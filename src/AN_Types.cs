/*
 * Enums for Android activity results, plus-button size and annotation, in-app product types and
 * license check results. The license values run 0 to 9 in a fixed order.
 */
using UnityEngine;


public enum AdroidActivityResultCodes {
	/// <summary>
	/// RESULT_OK is -1 and RESULT_CANCELED is 0, so comparing raw integers must not read 0 as
	/// success.
	/// </summary>
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1,
} 



public enum AN_PlusBtnSize {
	SIZE_SMALL    = 0,
	SIZE_MEDIUM   = 1,
	SIZE_TALL     = 2,
	SIZE_STANDARD = 3
}

public enum AN_PlusBtnAnnotation {
	ANNOTATION_NONE   = 0,
	ANNOTATION_BUBBLE = 1,
	ANNOTATION_INLINE = 2
} 


public enum AN_InAppType {
	Consumable,
	NonConsumable,
	Subscription
}


public enum AN_LicenseRequestResult {
	RESULT_LICENSED = 0,
	RESULT_RETRY = 1,
	RESULT_NOT_LICENSED = 2,
	ERROR_CHECK_IN_PROGRESS = 3,
	ERROR_INVALID_PACKAGE_NAME = 4,
	ERROR_INVALID_PUBLIC_KEY = 5,
	ERROR_MISSING_PERMISSION = 6,
	ERROR_NON_MATCHING_UID = 7,
	ERROR_NOT_MARKET_MANAGED = 8,
	ERROR_UNKNOWN  = 9,
}
