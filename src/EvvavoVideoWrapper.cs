/*
 * Exposes one video object to a logic editor through an untyped surface of properties, checkers,
 * actions and events. The constructor finds the descriptor on the given GameObject and the video
 * component among its children. It then pulls a set of named components out of the descriptor's
 * Components list and relays the video's completion and the UI's close button through this class's
 * own events. Each member forwards to EvvavoVideo_0 or EvvavoVideo360UI_0 through a DebugUtils
 * helper that also receives the descriptor's GameObject. Object-typed inputs are converted with
 * Validation.ValidateAndConvert first, and a failed conversion logs an error and skips the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Evvavo;
using Evvavo.PlatformAdapter;
using Evvavo.Public;
using Evvavo.Video;

namespace Evvavo.Types.EvvavoVideo_d5793fbcf1404f45bdcd1c7b228be325
{
    /// <summary>
    /// Every member reads fields assigned in the constructor, so an instance is only usable if
    /// construction returned without throwing.
    /// </summary>
    public class EvvavoVideoWrapper: Wrapper
    {
        /// <summary>
        /// Root of every other lookup and the GameObject handed to each DebugUtils call. The
        /// constructor dereferences it without a null check, so a GameObject lacking this component
        /// cannot be wrapped.
        /// </summary>
        public readonly EvvavoObjectDescriptor EvvavoObjectDescriptor;
        /// <summary>
        /// Target of nearly every property, checker and action below. Only the show and hide
        /// actions and the close-button event go to EvvavoVideo360UI_0 instead.
        /// </summary>
        public readonly EvvavoVideo EvvavoVideo_0;
        /// <summary>
        /// This field and the ones down to UniversalPointableObject_0 are found by exact name in
        /// the descriptor's Components list. No match leaves the field null, because the ?. yields
        /// null and casting null succeeds. A match holding a component of another type throws
        /// InvalidCastException. On duplicate names, the first entry in list order wins.
        /// </summary>
        public readonly InteractableObjectBehaviour InteractableObjectBehaviour_0;
        public readonly CanvasScaler CanvasScaler_0;
        public readonly GraphicRaycaster GraphicRaycaster_0;
        public readonly Image Image_0;
        public readonly Image Image_1;
        public readonly Slider Slider_0;
        public readonly LayoutElement LayoutElement_0;
        /// <summary>
        /// The field and lookup key say EvvavoVideo360Timeline_0 while the type is
        /// EvvavoVideoTimeline. The string key, not the type, decides what is found.
        /// </summary>
        public readonly EvvavoVideoTimeline EvvavoVideo360Timeline_0;
        public readonly Image Image_2;
        public readonly Image Image_3;
        public readonly Image Image_4;
        public readonly Image Image_5;
        public readonly Image Image_6;
        public readonly EvvavoVideoUIButton EvvavoVideo360UIButton_0;
        public readonly Image Image_7;
        public readonly Image Image_8;
        public readonly EvvavoVideoPlayButton EvvavoVideo360PlayButton_0;
        public readonly Image Image_9;
        public readonly Image Image_10;
        public readonly EvvavoVideoUIButton EvvavoVideo360UIButton_1;
        public readonly Image Image_11;
        public readonly TextMeshProUGUI TextMeshProUGUI_0;
        public readonly Image Image_12;
        public readonly EvvavoVideoUIButton EvvavoVideo360UIButton_2;
        /// <summary>
        /// Unlike the neighbouring UI fields, this one is used by the class itself. The show and
        /// hide actions call into it, and the constructor subscribes to its close event.
        /// </summary>
        public readonly EvvavoVideoUI EvvavoVideo360UI_0;
        public readonly Image Image_13;
        public readonly EvvavoVideoUIButton EvvavoVideo360UIButton_3;
        public readonly Image Image_14;
        public readonly EvvavoVideoUIButton EvvavoVideo360UIButton_4;
        public readonly Image Image_15;
        /// <summary>
        /// Written with the full Unity.Netcode namespace. Its lookup key ends in _1, not _0, and
        /// must match the descriptor entry exactly.
        /// </summary>
        public readonly Unity.Netcode.NetworkObject NetworkObject_1;
        public readonly NetworkEvvavoVideoBase NetworkEvvavoVideoBase_1;
        public readonly Unclonable Unclonable_0;
        public readonly HorizontalLayoutGroup HorizontalLayoutGroup_0;
        public readonly UniversalPointableObject UniversalPointableObject_0;
        
        /// <summary>
        /// base(gameObject) runs before this body. The body then resolves the descriptor, the
        /// video, the named components, the event relays and the loop enum values, in that order.
        /// </summary>
        public EvvavoVideoWrapper(GameObject gameObject): base(gameObject)
        {
            // GetComponent searches only this GameObject, not its children, unlike the video
            // lookup that follows.
            this.EvvavoObjectDescriptor = gameObject.GetComponent<EvvavoObjectDescriptor>();
            // GetComponentInChildren with true also searches inactive children, so this resolves
            // even when the player is hidden. The cast assumes the first EvvavoObject found is a
            // EvvavoVideo; any other subclass throws InvalidCastException here. If none is
            // found, the field is null and the subscription below throws.
            this.EvvavoVideo_0 = (EvvavoVideo)this.EvvavoObjectDescriptor.GetComponentInChildren<EvvavoObject>(true);
            // Each of these lines repeats one pattern. Search Components for the entry whose Name
            // equals the field's own name, take its Component, and cast it to the field's type.
            // For example, an entry named "Slider_0" holding a Slider fills Slider_0.
            this.InteractableObjectBehaviour_0 = (InteractableObjectBehaviour)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "InteractableObjectBehaviour_0")?.Component;
            this.CanvasScaler_0 = (CanvasScaler)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CanvasScaler_0")?.Component;
            this.GraphicRaycaster_0 = (GraphicRaycaster)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GraphicRaycaster_0")?.Component;
            this.Image_0 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_0")?.Component;
            this.Image_1 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_1")?.Component;
            this.Slider_0 = (Slider)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Slider_0")?.Component;
            this.LayoutElement_0 = (LayoutElement)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "LayoutElement_0")?.Component;
            this.EvvavoVideo360Timeline_0 = (EvvavoVideoTimeline)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360Timeline_0")?.Component;
            this.Image_2 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_2")?.Component;
            this.Image_3 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_3")?.Component;
            this.Image_4 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_4")?.Component;
            this.Image_5 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_5")?.Component;
            this.Image_6 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_6")?.Component;
            this.EvvavoVideo360UIButton_0 = (EvvavoVideoUIButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UIButton_0")?.Component;
            this.Image_7 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_7")?.Component;
            this.Image_8 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_8")?.Component;
            this.EvvavoVideo360PlayButton_0 = (EvvavoVideoPlayButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360PlayButton_0")?.Component;
            this.Image_9 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_9")?.Component;
            this.Image_10 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_10")?.Component;
            this.EvvavoVideo360UIButton_1 = (EvvavoVideoUIButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UIButton_1")?.Component;
            this.Image_11 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_11")?.Component;
            this.TextMeshProUGUI_0 = (TextMeshProUGUI)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_0")?.Component;
            this.Image_12 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_12")?.Component;
            this.EvvavoVideo360UIButton_2 = (EvvavoVideoUIButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UIButton_2")?.Component;
            this.EvvavoVideo360UI_0 = (EvvavoVideoUI)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UI_0")?.Component;
            this.Image_13 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_13")?.Component;
            this.EvvavoVideo360UIButton_3 = (EvvavoVideoUIButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UIButton_3")?.Component;
            this.Image_14 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_14")?.Component;
            this.EvvavoVideo360UIButton_4 = (EvvavoVideoUIButton)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "EvvavoVideo360UIButton_4")?.Component;
            this.Image_15 = (Image)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_15")?.Component;
            this.NetworkObject_1 = (Unity.Netcode.NetworkObject)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_1")?.Component;
            this.NetworkEvvavoVideoBase_1 = (NetworkEvvavoVideoBase)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkEvvavoVideoBase_1")?.Component;
            this.Unclonable_0 = (Unclonable)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Unclonable_0")?.Component;
            this.HorizontalLayoutGroup_0 = (HorizontalLayoutGroup)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HorizontalLayoutGroup_0")?.Component;
            this.UniversalPointableObject_0 = (UniversalPointableObject)this.EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "UniversalPointableObject_0")?.Component;
            
            // These subscriptions need EvvavoVideo_0 and EvvavoVideo360UI_0 already resolved,
            // so they must stay after the lookups above. A null in either field makes construction
            // throw NullReferenceException.
            EvvavoVideo_0.OnComplete += OnCompleteInvoke;
            // Relays the UI's close button to this class's EvvavoVideo360UI_0_CloseButtonPressed
            // event through the Invoke method further down.
            EvvavoVideo360UI_0.CloseButtonPressed += EvvavoVideo360UI_0_CloseButtonPressedInvoke;
            // Registers both LoopBehaviourOptions members under keys that spell out their full
            // enum path. This is the same enum SetLoopBehaviour declares as its source type, so
            // logic editor values can be resolved by these keys. The two Set calls run again for
            // every wrapper constructed.
            DynamicValueDictionary.Set("Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions.Looped", Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions.Looped);
            DynamicValueDictionary.Set("Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions.NotLooped", Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions.NotLooped);
        }
        
        /// <summary>
        /// Each setter follows the same pattern. The incoming object is converted to the declared
        /// type first. If conversion fails, an error is logged and the video is left unchanged.
        /// Only a converted value reaches EvvavoVideo_0, inside a try/catch wrapper.
        /// </summary>
        [SourceTypeContainer(typeof(float))]
        [Variable("Scale", null, null, null, null, null, null, "縮放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "배율", null, null, null, null, null, null, "Масштаб", null, null, null, null, null, null, null, null, null, null, null)]
        public object ScaleSetter { set { if (!Validation.ValidateAndConvert(value, typeof(float), out var __converted_value)) {Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "ScaleSetter"));} else { DebugUtils.ExecuteActionWithTryCatch(() => {EvvavoVideo_0.ScaleSetter = (float)__converted_value;}, EvvavoObjectDescriptor.gameObject);} } }
        /// <summary>
        /// The 0 to 10 range is only a label shown in the editor. This setter passes the value
        /// through without clamping, so any range check has to happen in EvvavoVideo_0.
        /// </summary>
        [Variable("playback speed [0-10]", null, null, null, null, null, null, "播放速度 [0-10]", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생 속도 [0-10]", null, null, null, null, null, null, "скорость воспроизведения [0-10]", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public object SpeedSetter { set { if (!Validation.ValidateAndConvert(value, typeof(float), out var __converted_value)) {Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SpeedSetter"));} else { DebugUtils.ExecuteActionWithTryCatch(() => {EvvavoVideo_0.SpeedSetter = (float)__converted_value;}, EvvavoObjectDescriptor.gameObject);} } }
        /// <summary>
        /// Same convert-then-forward pattern as the setters above. The 0 to 1 range in the label is
        /// not enforced here, so a converted 1.5 reaches EvvavoVideo_0.VolumeSetter unchanged.
        /// </summary>
        [SourceTypeContainer(typeof(float))]
        [Variable("volume [0-1]", null, null, null, null, null, null, "音量 [0-1]", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "볼륨 [0-1]", null, null, null, null, null, null, "громкость [0-1]", null, null, null, null, null, null, null, null, null, null, null)]
        public object VolumeSetter { set { if (!Validation.ValidateAndConvert(value, typeof(float), out var __converted_value)) {Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "VolumeSetter"));} else { DebugUtils.ExecuteActionWithTryCatch(() => {EvvavoVideo_0.VolumeSetter = (float)__converted_value;}, EvvavoObjectDescriptor.gameObject);} } }
        /// <summary>
        /// The only member here with both a getter and a setter. The getter boxes the current
        /// LoopBehaviourOptions value as object. The setter accepts only values that convert to
        /// that enum, such as the two registered in the constructor.
        /// </summary>
        [IgnoreLogicEditorGetter]
        [Variable("playback", null, null, null, null, null, null, "回放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생", null, null, null, null, null, null, "воспроизведение", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions))]
        public object SetLoopBehaviour { get { return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.SetLoopBehaviour, EvvavoObjectDescriptor.gameObject); } set { if (!Validation.ValidateAndConvert(value, typeof(Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions), out var __converted_value)) {Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "SetLoopBehaviour"));} else { DebugUtils.ExecuteActionWithTryCatch(() => {EvvavoVideo_0.SetLoopBehaviour = (Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions)__converted_value;}, EvvavoObjectDescriptor.gameObject);} } }
        /// <summary>
        /// Read-only and in seconds, as the label states. The value comes straight from
        /// EvvavoVideo_0.
        /// </summary>
        [Variable("video length, s", null, null, null, null, null, null, "視頻長度，s", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "동영상 길이(초)", null, null, null, null, null, null, "длина видео, с.", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(double))]
        public object Length { get { return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.Length, EvvavoObjectDescriptor.gameObject); }  }
        /// <summary>
        /// Like Length, this is read-only and boxes EvvavoVideo_0's double as object. It is read
        /// fresh on every get, not cached by the wrapper.
        /// </summary>
        [Variable("current playback time, s", null, null, null, null, null, null, "當前播放時間，s", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 현재 재생 시간(초)", null, null, null, null, null, null, "текущее время, с", null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(double))]
        public object CurrentTime { get { return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.CurrentTime, EvvavoObjectDescriptor.gameObject); }  }
        
        /// <summary>
        /// This checker and the three after it share the PlayOptions group, and each returns the
        /// matching query on EvvavoVideo_0. Whether more than one can be true at once is decided by
        /// EvvavoVideo_0, not here.
        /// </summary>
        [CheckerGroup("PlayOptions")]
        [Checker("is playing", null, null, null, null, null, null, "正在播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 재생 상태라면", null, null, null, null, null, null, "воспроизводится", null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsPlaying()
        {
            // The bool comes back through ExecuteFunctionWithTryCatch. What it yields when the
            // call fails depends on that helper.
            return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.IsPlaying(), EvvavoObjectDescriptor.gameObject);
        }

        [CheckerGroup("PlayOptions")]
        [Checker("is paused at the moment", null, null, null, null, null, null, "暫停中", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 일시정지 상태라면", null, null, null, null, null, null, "на паузе в данный момент", null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsPaused()
        {
            return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.IsPaused(), EvvavoObjectDescriptor.gameObject);
        }

        [CheckerGroup("PlayOptions")]
        [Checker("is stopped", null, null, null, null, null, null, "停止中", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 정지 상태라면", null, null, null, null, null, null, "остановлено", null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsStopped()
        {
            return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.IsStopped(), EvvavoObjectDescriptor.gameObject);
        }

        [CheckerGroup("PlayOptions")]
        [Checker("is loading", null, null, null, null, null, null, "載入中", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 로딩 상태라면", null, null, null, null, null, null, "загружается", null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsLoading()
        {
            return DebugUtils.ExecuteFunctionWithTryCatch(() => EvvavoVideo_0.IsLoading(), EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Nothing runs until the caller advances the returned enumerator. On the first step,
        /// EvvavoVideo_0.LoadAndPlay() is created and handed to
        /// DebugUtils.StartCoroutineWithTryCatch. That helper's result is then yielded as the
        /// single step of this enumerator.
        /// </summary>
        [ActionGroup("VideoControls")]
        [Action("play", null, null, null, null, null, null, "播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생", null, null, null, null, null, null, "воспроизвести", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator LoadAndPlay()
        {
            yield return DebugUtils.StartCoroutineWithTryCatch(EvvavoVideo_0.LoadAndPlay(), EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Same single-step coroutine shape as LoadAndPlay, forwarding EvvavoVideo_0.Pause() under
        /// the VideoControls group.
        /// </summary>
        [ActionGroup("VideoControls")]
        [Action("pause", null, null, null, null, null, null, "暫停", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "일시 정지", null, null, null, null, null, null, "поставить на паузу", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator Pause()
        {
            yield return DebugUtils.StartCoroutineWithTryCatch(EvvavoVideo_0.Pause(), EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Same single-step coroutine shape as LoadAndPlay and Pause, forwarding
        /// EvvavoVideo_0.Stop().
        /// </summary>
        [ActionGroup("VideoControls")]
        [Action("stop", null, null, null, null, null, null, "停止", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "정지", null, null, null, null, null, null, "остановить", null, null, null, null, null, null, null, null, null, null, null)]
        public IEnumerator Stop()
        {
            yield return DebugUtils.StartCoroutineWithTryCatch(EvvavoVideo_0.Stop(), EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Unlike LoadAndPlay, this is a plain void action with no enumerator. The call into
        /// EvvavoVideo_0 happens synchronously inside the helper, under the VideoBufferingControls
        /// group.
        /// </summary>
        [ActionGroup("VideoBufferingControls")]
        [Action("load video", null, null, null, null, null, null, "讀取影片", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "동영상 로드", null, null, null, null, null, null, "загрузить видео", null, null, null, null, null, null, null, null, null, null, null)]
        public void LoadVideo()
        {
            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                EvvavoVideo_0.LoadVideo();
            }, EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Paired with LoadVideo in the VideoBufferingControls group, and likewise runs
        /// synchronously with no coroutine.
        /// </summary>
        [ActionGroup("VideoBufferingControls")]
        [Action("unload video", null, null, null, null, null, null, "移除影片", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "동영상 언로드", null, null, null, null, null, null, "выгрузить видео", null, null, null, null, null, null, null, null, null, null, null)]
        public void UnloadVideo()
        {
            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                EvvavoVideo_0.UnloadVideo();
            }, EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// The ArgsFormat pattern shows the single argument with a seconds suffix. The value is
        /// interpreted on the same scale as Length and CurrentTime.
        /// </summary>
        [ArgsFormat("{%} s", null, null, null, null, null, null, "{%} s", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 초", null, null, null, null, null, null, "{%} с.", null, null, null, null, null, null, null, null, null, null, null)]
        [Action("Play from", null, null, null, null, null, null, "從…播放", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "을(를) 다음 구간부터 재생", null, null, null, null, null, null, "Перемотать на время", null, null, null, null, null, null, null, null, null, null, null)]
        public void Seek([SourceTypeContainer(typeof(double))] object position)
        {
            // The position must convert to double before anything runs. The trailing 0 passed to
            // GetMethodValidateError marks the first parameter as the one that failed. For
            // example, a position that converts to 12.5 calls EvvavoVideo_0.Seek(12.5), and no
            // clamping to Length happens in this method.
            if (!Validation.ValidateAndConvert(position, typeof(double), out var __converted_position)) {Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, position, "Seek", 0));} else { 
            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                EvvavoVideo_0.Seek((double)__converted_position);
            }, EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// This action and HidePlayer act on the UI component, not on EvvavoVideo_0, so playback
        /// state is whatever EvvavoVideo360UI_0 makes it.
        /// </summary>
        [ActionGroup("SetPlayerEnableGroup")]
        [Action("show player", null, null, null, null, null, null, "顯示玩家", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "영상 보이기", null, null, null, null, null, null, "отобразить плеер", null, null, null, null, null, null, null, null, null, null, null)]
        public void EvvavoVideo360UI_0_ShowPlayer()
        {
            DebugUtils.ExecuteActionWithTryCatch(()=>
            {
                EvvavoVideo360UI_0.ShowPlayer();
            }, EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Counterpart of ShowPlayer in the SetPlayerEnableGroup, forwarding to
        /// EvvavoVideo360UI_0.HidePlayer().
        /// </summary>
        [ActionGroup("SetPlayerEnableGroup")]
        [Action("hide player", null, null, null, null, null, null, "隱藏玩家", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "영상 숨기기", null, null, null, null, null, null, " скрыть плеер", null, null, null, null, null, null, null, null, null, null, null)]
        public void EvvavoVideo360UI_0_HidePlayer()
        {
            DebugUtils.ExecuteActionWithTryCatch(()=>
            {
                EvvavoVideo360UI_0.HidePlayer();
            }, EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// Raised only through OnCompleteInvoke, which the constructor attached to
        /// EvvavoVideo_0.OnComplete. The parameterless Action carries no data about which video
        /// finished.
        /// </summary>
        [LogicEvent("playback was ended", null, null, null, null, null, null, "重播已結束", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생이 종료되었습니다", null, null, null, null, null, null, "воспроизведение завершено", null, null, null, null, null, null, null, null, null, null, null)]
        [EventCustomSender("video", null, null, null, null, null, null, "影片", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "동영상", null, null, null, null, null, null, "видео", null, null, null, null, null, null, null, null, null, null, null)]
        public event Action OnComplete;
        /// <summary>
        /// Called from EvvavoVideo_0.OnComplete. The ?. makes completion with no subscribers a
        /// no-op.
        /// </summary>
        public void OnCompleteInvoke()
        {
            OnComplete?.Invoke();
        }
        
        /// <summary>
        /// Uses the delegate type declared on EvvavoVideoUI, so handlers must match that signature.
        /// It is raised only through the Invoke method below.
        /// </summary>
        [LogicEvent("close button pressed", null, null, null, null, null, null, "關閉按鈕被按下", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "닫기 버튼이 눌렸을 때", null, null, null, null, null, null, "кнопка закрытия нажата", null, null, null, null, null, null, null, null, null, null, null)]
        [EventCustomSender("Video", null, null, null, null, null, null, "影片", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "동영상", null, null, null, null, null, null, "Видео", null, null, null, null, null, null, null, null, null, null, null)]
        public event EvvavoVideoUI.EvvavoVideo360Event EvvavoVideo360UI_0_CloseButtonPressed;
        /// <summary>
        /// Attached by the constructor to EvvavoVideo360UI_0.CloseButtonPressed. It forwards the
        /// press with no arguments, and the ?. makes a press with no subscribers do nothing.
        /// </summary>
        public void EvvavoVideo360UI_0_CloseButtonPressedInvoke()
        {
            EvvavoVideo360UI_0_CloseButtonPressed?.Invoke();
        }

    }
}
