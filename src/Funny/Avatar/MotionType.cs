/*
 * Names the animation clips as string constants and tells which of them loop.
 */
namespace Funny.Avatar
{
	public static class MotionType {

		public const string ATTACK				= "Attack";		// 攻击
		public const string ATTACK1				= "Attack1";	// 攻击1
		public const string BEATEN				= "Beaten";		// 被击
		public const string BEATEN1				= "Beaten1";	// 被击1
		public const string DIE					= "Die";		// 死亡
		public const string IDLE				= "Idle";		// 待机
		public const string IDLE1				= "Idle1";		// 待机1
		public const string JUMP_DOWN			= "JumpDown";	// 跳下
		public const string JUMP_UP				= "JumpUp";		// 跳上
		public const string RUN					= "Run";		// 跑
		public const string WALK				= "Walk";		// 走
		public const string SKILL				= "Skill";		// 技能
		public const string SQUAT				= "Squat";		// 蹲
		public const string STAND				= "Stand";		// 站立
		
		public const string JUMP_DOWN_BY_IDLE	= "JumpDownByIdle";		// 跳下，使用Idle跳
		public const string JUMP_DOWN_BY_RUN	= "JumpDownByRun";		// 跳下，使用Run跳
		public const string JUMP_UP_BY_IDLE		= "JumpUpByIdle";		// 跳上，使用Idle跳
		public const string JUMP_UP_BY_RUN		= "JumpUpByRun";		// 跳上，使用Run跳


		/// <summary>
		/// Ordinal string match; only these six names count as looping, and any other name,
		/// including null, gives false.
		/// </summary>
		public static bool IsLoop(string sign) {
			return sign == IDLE || sign == IDLE1 || sign == RUN || sign == STAND || sign == SQUAT || sign == WALK;
		}
	}
}
