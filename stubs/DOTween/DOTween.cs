// Stand-in for DOTween (DG.Tweening is not served by NuGet): a small working replacement with real
// timing in Time.deltaTime steps, played by a hidden behaviour kept across scenes. Only what the game
// calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening {

	public delegate void TweenCallback();

	public enum LoopType { Restart, Yoyo }

	public class Tween {
		const float EPS = 0.0001f;
		internal float duration;
		internal int loops = 1;
		internal LoopType loop_type;
		internal bool relative;
		internal UnityEngine.Object target;
		internal Action on_start;
		internal Action<float> on_apply;
		internal TweenCallback on_update;
		internal TweenCallback on_complete;
		internal bool started;
		internal bool done;
		internal float elapsed;

		internal float fullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }
		internal bool ends(float time){return time >= fullDuration - EPS;}

		// Moves to the given time from its start; the start value is read on the first move.
		internal virtual void goTo(float time){
			if(done){return;}
			if(!started){
				started = true;
				on_start?.Invoke();
			}
			elapsed = time;
			bool end = ends(time);
			float t;
			if(duration <= 0){t = 1;}
			else if(end){t = (loop_type == LoopType.Yoyo && loops % 2 == 0) ? 0 : 1;}
			else{
				float c = time / duration;
				int cycle = (int)c;
				t = c - cycle;
				if(loop_type == LoopType.Yoyo && cycle % 2 == 1){t = 1 - t;}
			}
			on_apply?.Invoke(t);
			on_update?.Invoke();
			if(end){
				done = true;
				on_complete?.Invoke();
			}
		}
	}

	public class Tweener : Tween {}

	public class Sequence : Tween {
		readonly List<KeyValuePair<float, Tween>> items = new List<KeyValuePair<float, Tween>>();
		float last_start;

		Sequence insert(float at,Tween t){
			DOTween.remove(t);
			items.Add(new KeyValuePair<float, Tween>(at, t));
			duration = Math.Max(duration, at + t.fullDuration);
			return this;
		}
		public Sequence Append(Tween t){
			last_start = duration;
			return insert(duration, t);
		}
		// At the start of the last one added.
		public Sequence Join(Tween t){return insert(last_start, t);}
		public Sequence PrependInterval(float interval){
			for(int i = 0; i < items.Count; i++){items[i] = new KeyValuePair<float, Tween>(items[i].Key + interval, items[i].Value);}
			last_start += interval;
			duration += interval;
			return this;
		}
		public Sequence AppendInterval(float interval){
			last_start = duration;
			duration += interval;
			return this;
		}

		internal override void goTo(float time){
			if(done){return;}
			started = true;
			elapsed = time;
			foreach(KeyValuePair<float, Tween> it in items.ToArray()){
				if(time >= it.Key){it.Value.goTo(time - it.Key);}
			}
			on_update?.Invoke();
			if(ends(time)){
				done = true;
				on_complete?.Invoke();
			}
		}
	}

	public static class DOTween {
		static TweenUpdater updater;

		internal static T add<T>(T t) where T : Tween {
			if(updater == null){
				GameObject go = new GameObject("[DOTween]");
				UnityEngine.Object.DontDestroyOnLoad(go);
				updater = go.AddComponent<TweenUpdater>();
			}
			updater.tweens.Add(t);
			return t;
		}
		internal static void remove(Tween t){
			if(updater != null){updater.tweens.Remove(t);}
		}

		internal static Tweener value<T>(Func<T> getter,Action<T> setter,Func<T, T, float, T> lerp,Func<T, T> end,float duration){
			Tweener tw = new Tweener{duration = duration};
			T s = default(T);
			T e = default(T);
			tw.on_start = () => {
				s = getter();
				e = end(s);
			};
			tw.on_apply = t => setter(lerp(s, e, t));
			return add(tw);
		}

		public static Tweener To(Func<float> getter,Action<float> setter,float endValue,float duration){
			return value(getter, setter, (a, b, t) => a + (b - a) * t, s => endValue, duration);
		}
		public static Tweener ToAlpha(Func<Color> getter,Action<Color> setter,float endValue,float duration){
			return value(getter, setter, (a, b, t) => new Color(a.r, a.g, a.b, a.a + (b.a - a.a) * t), s => new Color(s.r, s.g, s.b, endValue), duration);
		}
		public static Sequence Sequence(){return add(new DG.Tweening.Sequence());}
	}

	// Plays the tweens every frame; one whose target was destroyed is dropped.
	class TweenUpdater : MonoBehaviour {
		internal readonly List<Tween> tweens = new List<Tween>();
		void Update(){
			foreach(Tween t in tweens.ToArray()){
				if(!(t.target is null) && t.target == null){t.done = true;}
				else{t.goTo(t.elapsed + Time.deltaTime);}
				if(t.done){tweens.Remove(t);}
			}
		}
	}

	public static class DOVirtual {
		/// <summary>
		/// ignoreTimeScale is ignored in this stub, which always advances by Time.deltaTime; in
		/// DOTween, true makes the delay run on unscaled time.
		/// </summary>
		public static Tween DelayedCall(float delay,TweenCallback callback,bool ignoreTimeScale = true){
			return DOTween.add(new Tween{duration = delay, on_complete = callback});
		}
	}

	public static class ShortcutExtensions {
		static Tweener vec(Transform tr,Func<Vector3> getter,Action<Vector3> setter,Vector3 endValue,float duration){
			Tweener tw = null;
			tw = DOTween.value(getter, setter, Vector3.LerpUnclamped, s => tw.relative ? s + endValue : endValue, duration);
			tw.target = tr;
			return tw;
		}
		public static Tweener DOLocalMove(this Transform tr,Vector3 endValue,float duration){
			return vec(tr, () => tr.localPosition, v => tr.localPosition = v, endValue, duration);
		}
		public static Tweener DOLocalRotate(this Transform tr,Vector3 endValue,float duration){
			return vec(tr, () => tr.localEulerAngles, v => tr.localEulerAngles = v, endValue, duration);
		}
		public static Tweener DOScale(this Transform tr,Vector3 endValue,float duration){
			return vec(tr, () => tr.localScale, v => tr.localScale = v, endValue, duration);
		}
		public static Tweener DOScale(this Transform tr,float endValue,float duration){
			return DOScale(tr, new Vector3(endValue, endValue, endValue), duration);
		}
	}

	public static class TweenSettingsExtensions {
		// -1 loops forever.
		public static T SetLoops<T>(this T t,int loops,LoopType loopType) where T : Tween {
			t.loops = loops;
			t.loop_type = loopType;
			return t;
		}
		public static T SetRelative<T>(this T t) where T : Tween {
			t.relative = true;
			return t;
		}
		public static T OnComplete<T>(this T t,TweenCallback action) where T : Tween {
			t.on_complete = action;
			return t;
		}
		public static T OnUpdate<T>(this T t,TweenCallback action) where T : Tween {
			t.on_update = action;
			return t;
		}
	}

}
