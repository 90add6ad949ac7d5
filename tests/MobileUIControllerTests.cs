/*
 * Checks MobileUIController through Example.Run, which applies the given settings, presses the
 * named buttons and runs one Update. Each test then reads the resulting layout, the input flags,
 * the steering value or the shared instance.
 */
using Xunit;

public class MobileUIControllerTests {
	[Fact]
	public void ShowsTheLayoutTheSettingsCallFor(){
		MobileUIController tilt = Example.Run ("false", "true", "false", "0", "0");
		Assert.True (tilt.brakeButtonAllInvis.gameObject.activeSelf);
		Assert.False (tilt.brakeButtonRight2.gameObject.activeSelf);
		Assert.True (Example.Run ("true", "true", "false", "0", "0").brakeButtonRight2.gameObject.activeSelf);
	}

	[Fact]
	public void TurnsHeldButtonsIntoThrottleAndBrakes(){
		Assert.True (Example.Run ("true", "false", "false", "0", "0", "accButton").uiThrottle);
		MobileUIController braking = Example.Run ("true", "true", "false", "0", "0", "brakeButtonRight2");
		Assert.True (braking.uiBrakes);
		Assert.False (braking.uiThrottle);
	}

	[Fact]
	public void SteersByTilt(){
		// A sensitivity of 0.5 with tilt -0.4 should give -0.8, and a sensitivity of 1 with tilt
		// 0.4 should give 1.
		Assert.Equal (-0.8f, Example.Run ("false", "false", "true", "0.5", "-0.4").uiSteering);
		Assert.Equal (1f, Example.Run ("false", "false", "true", "1", "0.4").uiSteering);
	}

	[Fact]
	public void SharesOneInstance(){
		// Run comes first so that a controller with every button filled already exists.
		Example.Run ("true", "false", "false", "0", "0");
		Assert.Same (MobileUIController.Instance, MobileUIController.Instance);
		// The controller that woke first, with its buttons, not a bare new one.
		Assert.NotNull (MobileUIController.Instance.accButton);
	}
}
