/*
 * Turns mouse clicks on the simulator's touch panel into tap, long-touch and fling events. Update
 * first finds the panel and its raycaster. After that, for the Braverex currently selected in the
 * UI only, a press records the position and time, and a release measures distance and duration and
 * calls the matching ATouchModule notify method. Positions are percentages of the hit element's
 * size, measured from its top-left corner.
 */
using Braverex.Manager;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Braverex.Simulator.UI;
using Braverex;

namespace Braverex.Modules{    
    public class TouchModule : ATouchModule{

        private long _startupTime;
        private readonly string TAG = "TouchModule";
        private readonly string _VERSION = "v1.0";

        /// <summary>
        /// SwipeThresh is in the same percent units as the positions; LongTapThresh is in seconds
        /// and separates a tap from a long touch.
        /// </summary>
        public float SwipeThresh = 10f;
        public double LongTapThresh = 2f;

        public GameObject TouchCanvas;

        //GUI
        private RectTransform _canvasRect;
        private GraphicRaycaster _raycaster;
        private int _displayWidth = 128;
        private int _displayHeight = 256;

        private Vector2 _clickDown;
        private DateTime _clickDownTime;
        private Vector2 _clickUp;
        private DateTime _clickUpTime;
        private float _touchDistance;
        private double _touchTime;

        UIController _uiController;

        public TouchModule(){
            
        }

        public void Start()
        {
            BraverexFramework fm = GetComponent<BraverexFramework>();
            if(fm.BraverexSimUIController != null){
                _uiController = fm.BraverexSimUIController;
            }
            Startup(fm.GetBraverexManager());
            
        }

        public override void Startup(BraverexManager manager){
            m = manager;
            rcmodule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
        }
        
        public override void Shutdown()
        {

        }


        private void Update()
        {
			// Until the panel is found, a frame only looks for it and handles no clicks. The panel
			// must exist at "UICanvas/TouchGroup" under the UI controller.
			if(TouchCanvas == null){
				BraverexFramework fm = GetComponent<BraverexFramework>();
                if(fm.BraverexSimUIController != null){
                    _uiController = fm.BraverexSimUIController;
                }
				TouchCanvas = _uiController.gameObject.transform.Find("UICanvas/TouchGroup").gameObject;
				_raycaster = TouchCanvas.GetComponent<GraphicRaycaster>(); 
			} else {

                if (Input.GetMouseButtonDown (0) && gameObject == _uiController.currentBraverex) {
                    PointerEventData click = new PointerEventData (EventSystem.current);
                    List<RaycastResult> clickResults = new List<RaycastResult> ();

                    click.position = Input.mousePosition;
                    _raycaster.Raycast (click, clickResults);

                    // Each hit overwrites _clickDown, so the last hit is the one kept.
                    foreach (var v in clickResults) {

                        Vector2 clickPosition = click.position;
                        RectTransform gRectT = v.gameObject.GetComponent<RectTransform> ();

                        _displayHeight = Mathf.RoundToInt(gRectT.rect.height);
                        _displayWidth = Mathf.RoundToInt(gRectT.rect.width);

                        RectTransformUtility.ScreenPointToLocalPointInRectangle(
                            gRectT, clickPosition, null, out _clickDown);

                        // Adding half of sizeDelta moves the origin from the centre to the
                        // bottom-left corner when the pivot is centred and sizeDelta equals the
                        // rect size.
                        _clickDown += gRectT.sizeDelta / 2f;

                        // On a 128 × 256 rect, local (0, 0) becomes (64, 128). Then x = 64 / 128 ×
                        // 100 = 50 and y = (128 / 256 − 1) × −100 = 50, so y runs from 0 at the
                        // top to 100 at the bottom.
                        _clickDown.x = _clickDown.x / _displayWidth * 100f;
                        _clickDown.y = (_clickDown.y / _displayHeight - 1f) * -100f;

                        _clickDownTime = DateTime.Now;

                    }
                }

			    if (Input.GetMouseButtonUp (0) && gameObject == _uiController.currentBraverex) {
	
                    PointerEventData click = new PointerEventData (EventSystem.current);
                    List<RaycastResult> clickResults = new List<RaycastResult> ();

                    click.position = Input.mousePosition;
                    _raycaster.Raycast (click, clickResults);
                    // Only the last hit is kept, matching the press loop.
                    if (clickResults.Count > 1) clickResults.RemoveRange(0, clickResults.Count - 1);

                    foreach(var v in clickResults){

                        Vector2 clickPosition = click.position;
                        RectTransform gRectT = v.gameObject.GetComponent<RectTransform> ();

                        _displayHeight = Mathf.RoundToInt(gRectT.rect.height);
                        _displayWidth = Mathf.RoundToInt(gRectT.rect.width);

                        RectTransformUtility.ScreenPointToLocalPointInRectangle(
                            gRectT, clickPosition, null, out _clickUp);

                        _clickUp += gRectT.sizeDelta / 2f;

                        _clickUp.x = _clickUp.x / _displayWidth * 100f;
                        _clickUp.y = (_clickUp.y / _displayHeight - 1f) * -100f;
                                    
                        // For example, the distance from (50, 50) to (56, 58) is 10, which is not
                        // below the default SwipeThresh.
                        _touchDistance = Vector2.Distance(_clickDown, _clickUp);

                        _clickUpTime = DateTime.Now;
                        _touchTime = (_clickUpTime - _clickDownTime).TotalSeconds;
                            

                        // A short, quick gesture is a tap; a short gesture held for LongTapThresh
                        // or longer is a long touch; anything else is a fling. Both tap and long
                        // touch report the press position.
                        if(_touchDistance < SwipeThresh && _touchTime < LongTapThresh){
                                NotifyTap(_clickDown.x, _clickDown.y);
                        } else if (_touchDistance < SwipeThresh){
                            NotifyTouch(_clickDown.x, _clickDown.y); 
                        }else {
                            TouchGestureDirection direction = TouchGestureDirection.UP;

                            Vector2 swipeVector = _clickUp - _clickDown;
                            // Atan2 takes x first, and y grows downward here, so adding 270 and
                            // wrapping gives 0 for right, 90 for up, 180 for left and 270 for
                            // down. For example, (0, −20) gives 180 + 270 = 450 % 360 = 90, which
                            // is UP.
                            float ang = (Mathf.Atan2(swipeVector.x, swipeVector.y) * Mathf.Rad2Deg + 270f)%360f;
                                        
                            // The angle always lies in [0, 360), so exactly one of these 90°
                            // sectors matches and replaces the starting UP.
                            if(ang >= 315f || ang < 45f ){
                                direction = TouchGestureDirection.RIGHT;
                            }
                            if(ang >= 45f && ang < 135f){
                                direction = TouchGestureDirection.UP;
                            }
                            if(ang >= 135f && ang < 225f){
                                direction = TouchGestureDirection.LEFT;
                            }
                            if(ang >= 225f && ang < 315f){
                                direction = TouchGestureDirection.DOWN;
                            }

                            // Convert.ToInt64 rounds to whole seconds with halves going to even,
                            // so 0.4 s posts 0 and 2.5 s posts 2.
                            NotifyFling(direction, ang, Convert.ToInt64(_touchTime), _touchDistance);
                                        
                        }
                    }

			    }
            }
        }

        public override string GetModuleInfo() {
            return TAG;
        }

        public override string GetModuleVersion() {
            return _VERSION;
        }
    }
}
