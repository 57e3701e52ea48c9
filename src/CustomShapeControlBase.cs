/*
 * Base for shapes drawn from resources: Shapes loads the shapes resource dictionary on first read
 * and keeps it, and subclasses pick a Shape from it by key.
 */
using System;
using System.Windows;

using Pathways.Elements;
using Pathways.UI.Controls;

namespace Pathways.UI.Shapes
{
    public abstract class CustomShapeControlBase : ShapeControlBase
    {
        const string ResourceDictionaryUri = "/Pathways.UI.Shapes;component/Themes/generic.xaml";
        ResourceDictionary _shapesDictionary;

        protected ResourceDictionary Shapes 
        { 
            get
            {
                // The field belongs to the instance, so each control loads its own dictionary
                // rather than sharing one with other controls.
                return _shapesDictionary ?? (_shapesDictionary = CreateResourceDictionary());
            }
        }

        static ResourceDictionary CreateResourceDictionary()
        {
            return new ResourceDictionary() { Source = new Uri(ResourceDictionaryUri, UriKind.RelativeOrAbsolute) };
        }

        protected CustomShapeControlBase(IShapeElement element) : base(element)
        {
        }
    }
}
