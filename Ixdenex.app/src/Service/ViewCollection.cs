/*
 * Static registries that create, cache and look up views and user controls by name. GetView<T>
 * builds a view on first request, calls Init on it and keeps it under the given name or, by
 * default, its type name; later requests return the cached instance. GetBaseView resolves a view
 * type from a name at run time and goes through the same cache. The UpdateViewData overloads
 * replace the data of an already cached view with fresh data from ViewDataService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    public class ViewCollection
    {
        public static Dictionary<string, int> InOrOutDic = new Dictionary<string, int>();
        public static Dictionary<string, BaseView> BaseMainViewDic = new Dictionary<string, BaseView>();
        public static Dictionary<int, List<BaseView>> MainViewDic { get; } = new Dictionary<int, List<BaseView>>();
        /// <summary>
        /// Builds a new list on every read, so changing the returned list leaves the cache
        /// untouched.
        /// </summary>
        public static List<BaseView> Views => new List<BaseView>(ViewDicData.Values.ToList());

        public static Dictionary<string, BaseView> ViewDicData { get; } = new Dictionary<string, BaseView>();

        public static List<DcaView> dcaViewList = new List<DcaView>();

        public static Dictionary<string, UserControl> UserControlsDic { get; } = new Dictionary<string, UserControl>();

        /// <summary>
        /// Returns the shared list itself, not a copy, so changes made through it show up in
        /// dcaViewList.
        /// </summary>
        public static List<DcaView> DcaViewList
        {
            get { return dcaViewList; }
        }


        
        /// <summary>
        /// The first view added under a key is kept; later adds with the same key are ignored.
        /// </summary>
        public static void AddBaseMainView(string key, BaseView bvw)
        {
            if (!BaseMainViewDic.ContainsKey(key))
                BaseMainViewDic.Add(key, bvw);
        }
        

        /// <summary>
        /// As with AddBaseMainView, the first control registered under a name is kept.
        /// </summary>
        public static void AddUserControl<T>(string controlName, UserControl view) where T : UserControl, new()
        {
            if (!UserControlsDic.ContainsKey(controlName))
                UserControlsDic.Add(controlName, view);
        }

        public static T GetUserControl<T>(string controlName) where T : UserControl, new()
        {
            if (!UserControlsDic.ContainsKey(controlName))
            {
                var view = new T();
                UserControlsDic.Add(controlName, view);
            }

            // Returns null if the control stored under this name is not a T.
            return UserControlsDic[controlName] as T;
        }

        public static T GetView<T>(string viewName) where T : BaseView, new()
        {
            if (!ViewDicData.ContainsKey(viewName))
            {
                var view = new T();
                // Views created here are initialised before they are cached.
                view.Init();
                ViewDicData.Add(viewName, view);
            }

            return ViewDicData[viewName] as T;
        }

        /// <summary>
        /// Each UpdateViewData overload looks the view up by the type's simple Name, matching the
        /// default key of GetView&lt;T&gt;(), and does nothing unless that view is cached and
        /// already has ViewData; the new data is requested for the runtime type of the current
        /// ViewData.
        /// </summary>
        public static void UpdateViewData(Type T, int ch)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                var view = ViewDicData[T.Name];
                if (view?.ViewData != null) view.ViewData = ViewDataService.GetViewData(view.ViewData.GetType(), ch);
            }
        }

        public static void UpdateViewData(Type T, int ch, EViewType inOrOut, int rerver)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                var view = ViewDicData[T.Name];
                if (view != null && view.ViewData != null)
                    view.ViewData = ViewDataService.GetViewData(view.ViewData.GetType(), ch, inOrOut, rerver);
            }
        }

        public static void UpdateViewData(Type T)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                var view = ViewDicData[T.Name];
                if (view != null && view.ViewData != null)
                    view.ViewData = ViewDataService.GetViewData(view.ViewData.GetType());
            }
        }

        public static T GetView<T>() where T : BaseView, new()
        {
            // The key is the simple type name, so two view types with the same name in different
            // namespaces would share one entry.
            var viewName = typeof(T).Name;
            return GetView<T>(viewName);
        }

        public static BaseView GetView(string viewName)
        {
            if (ViewDicData.ContainsKey(viewName))
                return ViewDicData[viewName];

            return null;
        }

        public static void ClearViewDic()
        {
            var tmeDic = new Dictionary<string, BaseView>();
            // Removes only the input and output collection views and keeps every other cached
            // view; keys are gathered first because a Dictionary cannot be changed while its keys
            // are being enumerated.
            foreach (var key in ViewDicData.Keys)
            {
                if (ViewDicData[key] is InputCollectionView || ViewDicData[key] is OutputCollectionView) tmeDic.Add(key, ViewDicData[key]);
            }

            foreach (var key in tmeDic.Keys)
            {
                ViewDicData.Remove(key);
            }
        }

        public static BaseView GetBaseView(string viewName, string viewNamespace)
        {
            var location = viewNamespace + '.';
            location += viewName;

            // With true, GetType throws instead of returning null when the name does not resolve
            // in this assembly; e.g. name X in namespace A.B is looked up as A.B.X.
            var type = Assembly.GetExecutingAssembly().GetType(location, true);
            // Type.EmptyTypes selects the parameterless GetView<T>() overload, so the view is
            // created or fetched under its type name.
            var method = typeof(ViewCollection).GetMethod("GetView", Type.EmptyTypes);
            var genericMethod = method.MakeGenericMethod(type);
            return genericMethod.Invoke(null, null) as BaseView;
            
        }

        public static void UpdateViewData(Type T, int ch, int och)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                var view = ViewDicData[T.Name];
                if (view != null && view.ViewData != null)
                    view.ViewData = ViewDataService.GetViewData(view.ViewData.GetType(), ch, och);
            }
        }
        
        public static void UpdateViewData(Type T, MatrixParm matrixParm, List<int> cList)
        {
            if (ViewDicData.ContainsKey(T.Name))
            {
                var view = ViewDicData[T.Name];
                if (view != null && view.ViewData != null)
                    view.ViewData = ViewDataService.GetViewData(view.ViewData.GetType(), matrixParm, cList);
            }
        }
    }
}
