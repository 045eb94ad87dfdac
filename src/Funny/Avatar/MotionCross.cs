/*
 * Plays and times clips on a legacy Unity Animation. The constructor caches the lengths of ten
 * clips. Play or Cross then records the start time and derives a middle and finish time from the
 * chosen clip. Update must be called every frame: it fires the one-shot middle and finish
 * callbacks once their times pass, then the per-frame callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Funny.Avatar
{
	public class MotionCross {
		private const float _GENERAL_CROSS_FADE_TIME = 0.3f;

		private Animation _anim;
		private float _startTime;
		private float _middleTime;
		private float _finishTime;
		private float _timeSpan;
		private Dictionary<string, float> _times = new Dictionary<string, float>();

		public MotionCross(Animation anim) {
			_anim = anim;
			this.currentName = string.Empty;

			// Each of these ten names must resolve to a clip, or reading temp.name fails; clips
			// not listed here, such as Die or Attack1, are rejected later by Play and Cross.
			string[] names = new string[] {
				MotionType.ATTACK,
				MotionType.BEATEN,
				MotionType.IDLE,
				MotionType.IDLE1,
				MotionType.JUMP_DOWN_BY_IDLE,
				MotionType.JUMP_DOWN_BY_RUN,
				MotionType.JUMP_UP_BY_IDLE,
				MotionType.JUMP_UP_BY_RUN,
				MotionType.RUN,
				MotionType.STAND
			};
			int i = 0;
			AnimationClip temp;
			for (; i < names.Length; i++) {
				temp = anim.GetClip(names[i]);
				// Keyed by the clip's own name, which Play and Cross look up.
				_times[temp.name] = temp.length;
			}
		}

		/// <summary>
		/// Returns 0 for names not cached by the constructor, rather than throwing as Play does.
		/// </summary>
		public float GetAnimationLength(string name) {
			if (_times.ContainsKey(name)) {
				return _times[name];
			}

			return 0;
		}

		public void Play(string name, Action middle = null, Action finish = null, int middleTimePercent = 0) {
			if (!_times.ContainsKey(name)) {
				throw new Exception("name: " + name + " not exists.");
			}

			// Real time is used, so Time.timeScale does not stretch the callback timing.
			_startTime = Time.realtimeSinceStartup;
			_finishTime = _times[name];
			// With a 2 s clip, 75 gives a middle time of 1.5 s; 0 or a negative value gives 1.0 s,
			// and over 100 puts middle after finish.
			if (middleTimePercent > 0) {
				_middleTime = middleTimePercent * 0.01f * _finishTime; // 比如75%
			}
			else // 默认设置为动画长度的一半
			{
				_middleTime = _finishTime * 0.5f;
			}

			this.currentName = name;
			this.onMiddle = middle;
			this.onFinish = finish;
			_anim.Play(name);
		}

		public void Cross(string name, Action middle = null, Action finish = null, int middleTimePercent = 0) {
			if (!_times.ContainsKey(name)) {
				throw new Exception("name: " + name + " not exists.");
			}

			_startTime = Time.realtimeSinceStartup;
			_finishTime = _times[name];
			if (middleTimePercent > 0) {
				_middleTime = middleTimePercent * 0.01f * _finishTime; // 比如75%
			}
			else // 默认设置为动画长度的一半
			{
				_middleTime = _finishTime * 0.5f;
			}

			// Unlike Play, Cross drops any per-frame callback.
			this.onFrame = null;
			this.currentName = name;
			this.onMiddle = middle;
			this.onFinish = finish;
			// Fade is 0.3 s for clips longer than that, else half the clip: a 0.2 s clip fades
			// over 0.1 s.
			_anim.CrossFade(name, _finishTime > _GENERAL_CROSS_FADE_TIME ? _GENERAL_CROSS_FADE_TIME : _finishTime * 0.5f);
		}

		public string currentName { private set; get; }
		[HideInInspector]
		public Action onMiddle = null;
		[HideInInspector]
		public Action onFinish = null;
		[HideInInspector]
		public Action onFrame = null;

		private Action _tempOnMiddle = null;
		private Action _tempOnFinish = null;

		public void Update() {
			_timeSpan = Time.realtimeSinceStartup - _startTime;
			// Each callback is cleared before it runs, so one that starts a new motion keeps its
			// new callbacks; after a long frame gap, middle and finish can both fire in one
			// Update.
			if (_timeSpan >= _middleTime && onMiddle != null) {
				_tempOnMiddle = onMiddle;
				onMiddle = null;
				_tempOnMiddle();
			}

			if (_timeSpan >= _finishTime && onFinish != null) {
				_tempOnFinish = onFinish;
				onFinish = null;
				_tempOnFinish();
			}

			if (onFrame != null) {
				onFrame();
			}
		}
	}
}
