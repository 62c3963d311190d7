/*
 * Configures a road sign. Signs gives each SignType its QR text, tag ID and texture. RefreshSign
 * shows either the QR plate or the tag plate for the chosen Plate, fills it with that entry's data
 * and sets the sign texture. Start and every setter call RefreshSign, so ToggleQR, ToggleTag and
 * SetPlate take effect at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class RoadSignData : MonoBehaviour
    {
        [Serializable]
        public struct SignInfo
        {
            public SignType Type;
            public string QRData;
            public Tag.TagId TagData;
            public Texture SignTexture;
        }
        
        public enum SignPlateType
        {
            QR,
            TAG,
        }
        
        public enum SignType
        {
            VELOCIDAD10,
            VELOCIDAD20,
            VELOCIDAD30,
            VELOCIDAD40,
            VELOCIDAD50,
            CEDA,
            STOP,
            DERECHA,
            IZQUIERDA,
            PEATONES,
            PARKING,
            PELIGRODERECHA,
            PELIGROIZQUIERDA,
            ROTONDA,
            CRUCE_DERECHA,
            CRUCE_IZQUIERDA,
            AUTOBUS
        }
        
        public List<SignInfo> Signs;

        public GameObject SignQR;
        public GameObject SignTag;
        public Renderer PlateRenderer;
        public SignPlateType PlateType;
        public SignType Plate;
        
        private Dictionary<SignType, SignInfo> m_Signs = new Dictionary<SignType, SignInfo>();
        
        public void Start() {
            RefreshSign();
        }
        
        public void ToggleQR() {
            PlateType = SignPlateType.QR;
            RefreshSign();
        }
        
        public void ToggleTag() {
            PlateType = SignPlateType.TAG;
            RefreshSign();
        }

        public void SetPlate(SignType SignPlate) {        
            Plate = SignPlate;
            RefreshSign();
        }

        public void RefreshSign() {
            // The lookup is rebuilt from Signs on every refresh, so edits to the list take effect.
            // A Type listed twice makes Dictionary.Add throw ArgumentException.
            m_Signs.Clear();
            foreach (var sign in Signs) {
                m_Signs.Add(sign.Type, sign);
            }
            
            // When no entry matches Plate, nothing changes: the active plate, its data and the
            // texture all keep their previous state.
            if (m_Signs.ContainsKey(Plate)) {
                switch (PlateType) {
                    case SignPlateType.QR:
                        SignQR.SetActive(true);
                        SignTag.SetActive(false);
                        SignQR.GetComponentInChildren<QRInfo>().IdString = m_Signs[Plate].QRData;
                        break;
                    case SignPlateType.TAG:
                        SignQR.SetActive(false);
                        SignTag.SetActive(true);
                        SignTag.GetComponentInChildren<Tag>().SetArucoId(m_Signs[Plate].TagData);
                        break;
                }
            // Runs for both plate types. "_BaseMap" is the texture property set on PlateRenderer's
            // own material instance.
            PlateRenderer.material.SetTexture("_BaseMap", m_Signs[Plate].SignTexture);
            }    
        }
    }
}
