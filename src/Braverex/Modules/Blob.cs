/*
 * Blob holds one detected colour blob: its colour, whole-pixel position, pixel size, ball and
 * square flags, and the timestamp of its frame. The shape setters keep the two flags opposite. The
 * size can be recomputed from the shape and a bounding height and width.
 */
using System;
using UnityEngine;
namespace Braverex.Modules {

    public class Blob {
        
        private BlobColor _color;
        private int _x; private int _y;
        private int _size; //Number of pixels
        private bool _isBall = false; private bool _isSquare = false;

        private long _frameTimestamp;
        
        public Blob(BlobColor color, Vector2 coords, int size, bool isBall, bool isSquare, 
            long frameTimestamp) {
            this._color = color;
            this._isBall = isBall;
            this._isSquare = isSquare;
            this._size = size;
            // The cast truncates toward zero, so coordinates (12.9, -0.7) are stored as (12, 0).
            this._x = (int)coords.x;
            this._y = (int)coords.y;
            this._frameTimestamp = frameTimestamp;
        }

        public bool IsBall() {
            return _isBall;
        }


        public bool IsSquare(){
            return _isSquare;
        }

        public int GetSize(){
            return _size;
        }
        
        public Vector2Int GetPosition() {
            return new Vector2Int(_x, _y);
        }

        public int GetX() {
            return _x;
        }

        public int GetY() {
            return _y;
        }

        public void SetX( int x){
            _x = x;
        }
        public void SetY(int y){
            _y = y;
        }

        public BlobColor GetColor() {
            return _color;
        }

        /// <summary>
        /// Setting one shape also sets the other flag to its opposite; only the constructor can set
        /// both flags or neither.
        /// </summary>
        public void SetSquare(bool square) {
            _isBall = !square;
            _isSquare = square;
        }

        public void SetBall(bool ball) {
            _isSquare = !ball;
            _isBall = ball;
        }

        public long GetFrameTimestamp() {
            return _frameTimestamp;
        }

        public void SetFrameTimestamp(long frameTimestamp) {
            _frameTimestamp = frameTimestamp;
        }
        
        /// <summary>
        /// A square uses height × width, and a ball uses the ellipse area height × width × π / 4.
        /// For 10 × 10 that gives 100 or 78.54 → 79. With neither flag set the size is unchanged;
        /// with both set, the ball formula runs last and wins.
        /// </summary>
        public void SetSizeFromDimensions(float height, float width) {
            if (IsSquare()) {
                _size = (int)Mathf.Round(height * width);
            }

            if (IsBall()) {
                _size = (int)Mathf.Round((float)(height * width * Math.PI / 4));
            }
        }

    }

}
