#pragma warning disable 1591

namespace Velrivel.App.Droid {
    
    
    public partial class Resource {
        
        public partial class Style {
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}
