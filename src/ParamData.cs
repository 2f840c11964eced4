/// <summary>
/// Holds 27 gameplay tuning values as public static floats with no logic, named for frame timing,
/// joystick thresholds, head look, holster and aim timers, knife reach and quick-draw movement.
/// Because they are static and not readonly, one shared copy is read everywhere, and a write from
/// any code changes it for every caller. The left and right quick-draw pairs hold equal values.
/// </summary>
public class ParamData
{
	public static float FrameUpdateTime = 0.03f;

	public static float SeparationCoefficient = 0.9f;

	public static float RockerForWalkSqr = 0.34809998f;

	public static float RockerForRunSqr = 0.36f;

	public static float HeadLookIdleMaxAngle = 110f;

	public static float HeadLookRunMaxAngle = 100f;

	public static float HeadLookMaxLength = 15f;

	public static float HeadLookRunUpdateTime = 3f;

	public static float ShouldRotateAngleRunning = 0.5f;

	public static float ShouldRotateAngleNotRun = 0.5f;

	public static float PullInGunFromAim = 2.5f;

	public static float PullInGunFromIdle = 3f;

	public static float PullInKnifeTime = 5f;

	public static float AimTargetUpdateTime = 0.1f;

	public static float AimTargetUnfocesLoseTime = 0.2f;

	public static float AimTargetCanNotShootLoseTime = 0.5f;

	public static float PullInGunFromAimOnHorse = 3f;

	public static float knifeAttakRange = 1.5f;

	public static float knifeAttakAngle = 60f;

	public static float knifeAttackRangeAngle = 120f;

	public static float GunHitHeadHurtRadio = 2f;

	public static float QuickDrawMoveAngleR = 12f;

	public static float QuickDrawMoveAngleL = 12f;

	public static float QuickDrawMoveSpeedR = 0.6f;

	public static float QuickDrawMoveSpeedL = 0.6f;

	public static float QuickDrawAiMoveMaxAngle = 60f;

	public static float QuickDrawMyMoveMaxAngle = 60f;
}
