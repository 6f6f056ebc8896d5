/*
 * Enums choosing the camera image format, JPG or PNG, and the capture size.
 */
using UnityEngine;

public enum AndroidCameraImageFormat {
	JPG = 0,
	PNG = 1
}

public enum AN_CameraCaptureType {
	Thumbnail = 0,
	FullSizePhoto = 1
}
