/*
 * Lets managed code call the abstract members of a Java Section object. Each member looks up its
 * Java method ID on first use, keeps it in a static field, then calls the method through JNI on
 * this wrapper's Handle. Arguments go in JValue arrays on the stack, and returned Java references
 * become managed ViewHolder wrappers.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using AndroidX.RecyclerView.Widget;

namespace IO.Github.Fenlania.Sectionedrecyclerviewadapter
{
    [global::Android.Runtime.Register("io/github/fenlania/sectionedrecyclerviewadapter/Section", DoNotGenerateAcw = true)]
    internal class SectionInvoker : Section
    {
        /// <summary>
        /// IntPtr.Zero means the method ID has not been looked up yet. These fields are static, so
        /// one lookup serves every instance.
        /// </summary>
        private static IntPtr id_getContentItemsTotal;
        private static IntPtr id_getItemViewHolder_Landroid_view_View_;
        private static IntPtr id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

        /// <summary>
        /// The handle and ownership flag go straight to the base wrapper, which takes care of the
        /// reference.
        /// </summary>
        public SectionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override Type ThresholdType => typeof(SectionInvoker);

        public override int ContentItemsTotal
        {
            [Register("getContentItemsTotal", "()I", "GetGetContentItemsTotalHandler")]
            get
            {
                if (id_getContentItemsTotal == IntPtr.Zero)
                {
                    id_getContentItemsTotal = JNIEnv.GetMethodID(class_ref, "getContentItemsTotal", "()I");
                }
                return JNIEnv.CallIntMethod(Handle, id_getContentItemsTotal);
            }
        }
        
        [Register("getItemViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetItemViewHolder_Landroid_view_View_Handler")]
        public override unsafe RecyclerView.ViewHolder GetItemViewHolder(View p0)
        {
            if (id_getItemViewHolder_Landroid_view_View_ == IntPtr.Zero)
            {
                id_getItemViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "getItemViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
            }
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // TransferLocalRef gives the returned JNI local reference to the managed wrapper.
            return Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(JNIEnv.CallObjectMethod(Handle, id_getItemViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("onBindItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindItemViewHolder(RecyclerView.ViewHolder p0, int p1)
        {
            if (id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
            {
                id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID(class_ref, "onBindItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
            }
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
        }

    }
}
