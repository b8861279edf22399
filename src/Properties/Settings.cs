using System.Configuration;

namespace ReklamacjeBRALEFEN.Properties {
    internal sealed partial class Settings {
        /// <summary>
        /// Mono 6.8 writes a setting that was not changed as an empty value: each one is set again
        /// to what it holds, so that Save() keeps them all.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue wartosc in PropertyValues) {
                wartosc.PropertyValue = wartosc.PropertyValue;
            }
            base.Save();
        }
    }
}
