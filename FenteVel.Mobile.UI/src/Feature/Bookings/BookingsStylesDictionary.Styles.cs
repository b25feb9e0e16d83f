/*
 * Builds the bookings resource dictionary in code. InitializeComponent creates each style and adds
 * it under a key. Setter values and BasedOn parents are fetched through GetStaticResource once,
 * while the dictionary is built. Keys not defined here, such as the colours and base text styles,
 * must already be in the application resources.
 */
using Xamarin.Forms;
using FenteVel.Mobile.Image;
using PancakeView = Xamarin.Forms.PancakeView.PancakeView;
using PancakeViewShadowMarkupExtension = Xamarin.Forms.PancakeView.ShadowMarkupExtension;
using VectorImage = DaldeZo.Library.Mobile.UI.Controls.VectorImage;
using CircleLabel = DaldeZo.Library.Mobile.UI.Controls.CircleLabel;
using CircleIcon = DaldeZo.Library.Mobile.UI.Controls.CircleIcon;
using CircleButton = FenteVel.Mobile.UI.Control.CircleButton;
using SegmentedControl = FenteVel.Mobile.UI.Control.SegmentedControl.SegmentedControl;
using SegmentedControlType = FenteVel.Mobile.UI.Control.SegmentedControl.SegmentedControlType;
using CustomButton = DaldeZo.Library.Mobile.UI.Controls.CustomButton;

namespace FenteVel.Mobile.UI.Feature.Bookings
{
    public partial class BookingsStylesDictionary : ResourceDictionary
    {
        /// <summary>
        /// Looks up a key in this dictionary first, then in the application resources, so a local
        /// style can shadow an app-wide one.
        /// </summary>
        private object GetStaticResource(string key)
        {
            // Styles added earlier in InitializeComponent are found here. This is how the disabled
            // remove-button style gets its BasedOn parent.
            if (TryGetValue(key, out var value))
                return value;

            // When Application.Current is null, the application lookup is skipped and the key
            // falls through.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            // Reached only when neither holds the key; the indexer throws for a missing key
            // instead of returning null.
            return this[key];
        }

        /// <summary>
        /// Each style must be added before any later style that looks it up through BasedOn or a
        /// setter value.
        /// </summary>
        private void InitializeComponent()
        {
            //SwipeViewStyle
            var swipeViewContentStyle = new Style(typeof(SwipeView))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = Color.Transparent
                    },
                    new Setter
                    {
                        Property = View.VerticalOptionsProperty,
                        Value = LayoutOptions.FillAndExpand
                    }
                }
            };
            Add("SwipeViewContentStyle", swipeViewContentStyle);

            var swipeViewRemoveCircleButtonStyle = new Style(typeof(CircleButton))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Layout.PaddingProperty,
                        Value= new Thickness(0,0,20,0)
                    },
                    new Setter
                    {
                        Property = CircleButton.BackgroundEndGradientColorProperty,
                        Value = GetStaticResource("NotificationEndGradientColor")
                    },
                    new Setter
                    {
                        Property = CircleButton.BackgroundStartGradientColorProperty,
                        Value = Color.FromHex("#E57B39")
                    },
                    new Setter
                    {
                        Property = View.VerticalOptionsProperty,
                        Value = LayoutOptions.Center
                    }
                }
            };
            Add("SwipeViewRemoveCircleButtonStyle", swipeViewRemoveCircleButtonStyle);

            var swipeViewRemoveCircleButtonDisabledStyle = new Style(typeof(CircleButton))
            {
                BasedOn = (Style)GetStaticResource("SwipeViewRemoveCircleButtonStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = CircleButton.BackgroundEndGradientColorProperty,
                        Value = GetStaticResource("DisabledColor")
                    },
                    new Setter
                    {
                        Property = CircleButton.BackgroundStartGradientColorProperty,
                        Value = GetStaticResource("DisabledColor")
                    }
                }
            };
            Add("SwipeViewRemoveCircleButtonDisabledStyle", swipeViewRemoveCircleButtonDisabledStyle);

            var binPictureStyle = new Style(typeof(VectorImage))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VectorImage.ImageColorProperty,
                        Value = GetStaticResource("MainColorOnColoredBackground")
                    },
                    new Setter
                    {
                        Property = VisualElement.HeightRequestProperty,
                        Value = 30d
                    },
                    new Setter
                    {
                        Property = View.HorizontalOptionsProperty,
                        Value = LayoutOptions.Center
                    },
                    new Setter
                    {
                        Property = VectorImage.SvgSourceProperty,
                        Value = Images.FromResourceName("FenteVel.Mobile.Image.Bin.svg")
                    },
                    new Setter
                    {
                        Property = VisualElement.WidthRequestProperty,
                        Value = 30d
                    }
                }
            };
            Add("BinPictureStyle", binPictureStyle);

            //ItemViewStyle
            var itemContentViewStyle = new Style(typeof(ContentView))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Layout.PaddingProperty,
                        Value = Device.RuntimePlatform == Device.iOS
                            ? new Thickness(10,5)
                            : Device.RuntimePlatform == Device.Android
                                ? new Thickness(10)
                                : new Thickness(0)
                    },
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = Color.Transparent
                    }
                }
            };
            Add("ItemContentViewStyle", itemContentViewStyle);

            var itemContentFrameStyle = new Style(typeof(PancakeView)) 
            {
                Setters =
                {
                    new Setter
                    {
                        Property = Layout.PaddingProperty,
                        Value = new Thickness(15)
                    }, 
                    new Setter
                    {
                        Property = View.MarginProperty,
                        Value = new Thickness(10, 0)
                    }, 
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = GetStaticResource("LightBackgroundColor")
                    },
                    new Setter
                    {
                        Property = PancakeView.CornerRadiusProperty, 
                        Value=new CornerRadiusTypeConverter().ConvertFromInvariantString("20")
                    },
                    new Setter
                    {
                        Property = View.VerticalOptionsProperty,
                        Value = LayoutOptions.Center
                    },
                    new Setter
                    {
                        Property = PancakeView.ShadowProperty,
                        Value = new PancakeViewShadowMarkupExtension
                        {
                            Color = (Color)GetStaticResource("DarkGrayColor"),
                            Offset = (Point)new PointTypeConverter().ConvertFromInvariantString("0,3"),
                            BlurRadius = 3
                        }.ProvideValue(null)
                    }
                }
            };
            Add("ItemContentFrameStyle", itemContentFrameStyle);

            var vehicleInformationLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("PrimaryTextStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = "OpenSansSemiBold"
                    }
                }
            };
            Add("VehicleInformationLabelStyle", vehicleInformationLabelStyle);

            var statusInformationLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("VehicleInformationLabelStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontFamilyProperty, 
                        Value="OpenSans"
                    }
                }
            };
            Add("StatusInformationLabelStyle", statusInformationLabelStyle);


            var durationLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("PrimaryTextStyle")
            };
            Add("DurationLabelStyle", durationLabelStyle);

            //StartDateStyle
            var startDateStyle = new Style(typeof(VectorImage))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VectorImage.SvgSourceProperty,
                        Value = Images.FromResourceName("FenteVel.Mobile.Image.Time.svg")
                    },
                    new Setter
                    {
                        Property = VectorImage.ImageColorProperty, 
                        Value=GetStaticResource("LightGrayColor")
                    },
                    new Setter
                    {
                        Property = VisualElement.HeightRequestProperty, 
                        Value=16d
                    },
                    new Setter
                    {
                        Property = VisualElement.WidthRequestProperty, 
                        Value=16d
                    }
                }
            };
            Add("StartDateStyle", startDateStyle);

            #region PriceLabel styles
            var priceFrameStyle = new Style(typeof(Frame))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VisualElement.OpacityProperty, 
                        Value=.5
                    },
                    new Setter
                    {
                        Property = Layout.PaddingProperty, 
                        Value=new Thickness(0)
                    },
                    new Setter
                    {
                        Property = VisualElement.HeightRequestProperty, 
                        Value=20d
                    },
                    new Setter
                    {
                        Property = Frame.CornerRadiusProperty, 
                        Value=10f
                    },
                    new Setter
                    {
                        Property = Frame.HasShadowProperty,
                        Value = false
                    },
                    new Setter
                    {
                        Property = VisualElement.BackgroundProperty, 
                        Value=new LinearGradientBrush
                        {
                            StartPoint = (Point)new PointTypeConverter().ConvertFromInvariantString("0, .5"),
                            EndPoint = (Point)new PointTypeConverter().ConvertFromInvariantString("1, .5"),
                            GradientStops =
                            {
                                new GradientStop
                                {
                                    Offset = 0f, 
                                    Color= (Color)GetStaticResource("SecondaryStartGradientColor")
                                },
                                new GradientStop
                                {
                                    Offset = 1f, 
                                    Color= (Color)GetStaticResource("SecondaryEndGradientColor")
                                }
                            }
                        }
                    }
                }
            };
            Add("PriceFrameStyle", priceFrameStyle);

            var priceLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("PrimaryTextStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.PaddingProperty,
                        Value = new Thickness(10, 0)
                    },
                    new Setter
                    {
                        Property = Label.HorizontalTextAlignmentProperty,
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("End")
                    },
                    new Setter
                    {
                        Property = Label.TextColorProperty, 
                        Value=GetStaticResource("MainColorOnColoredBackground")
                    },
                    new Setter
                    {
                        Property = Label.VerticalTextAlignmentProperty, 
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    }
                }
            };
            Add("PriceLabelStyle", priceLabelStyle);
            #endregion

            var ecoDrivingValueLabel = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("LargeTitleStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.FontFamilyProperty,
                        Value = "OpenSansSemiBold"
                    },
                    new Setter
                    {
                        Property = Label.HorizontalTextAlignmentProperty,
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    },
                    new Setter
                    {
                        Property = Label.TextColorProperty, 
                        Value=GetStaticResource("MainColorOnColoredBackground")
                    },
                    new Setter
                    {
                        Property = Label.VerticalTextAlignmentProperty,
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    }
                }
            };
            Add("EcoDrivingValueLabel", ecoDrivingValueLabel);

            var headerScoreCircleButtonStyle = new Style(typeof(CircleButton))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = CircleButton.BackgroundEndGradientColorProperty,
                        Value = GetStaticResource("InProgressBookingEndGradientColor")
                    },
                    new Setter
                    {
                        Property = CircleButton.BackgroundStartGradientColorProperty,
                        Value = GetStaticResource("InProgressBookingStartGradientColor")
                    }
                }
            };
            Add("HeaderScoreCircleButtonStyle", headerScoreCircleButtonStyle);

            var headerScoreCircleButtonLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("LargeTitleStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.HorizontalTextAlignmentProperty,
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    },
                    new Setter
                    {
                        Property = Label.TextColorProperty, 
                        Value=GetStaticResource("MainColorOnColoredBackground")
                    },
                    new Setter
                    {
                        Property = Label.VerticalTextAlignmentProperty, 
                        Value =new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    },
                    new Setter
                    {
                        Property = Label.FontFamilyProperty, 
                        Value="OpenSansSemiBold"
                    }
                }
            };
            Add("HeaderScoreCircleButtonLabelStyle", headerScoreCircleButtonLabelStyle);

            var headerScoreLabelStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("SecondaryTextStyle"),
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty, 
                        Value=GetStaticResource("DarkGrayColor")
                    },
                    new Setter
                    {
                        Property = Label.HorizontalTextAlignmentProperty,
                        Value = new TextAlignmentConverter().ConvertFromInvariantString("Center")
                    }
                }
            };
            Add("HeaderScoreLabelStyle", headerScoreLabelStyle);

            var circleLabelStyle = new Style(typeof(CircleLabel))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = CircleLabel.CircleBackgroundProperty,
                        Value = GetStaticResource("LightSecondaryStartLinearGradient")
                    },
                    new Setter
                    {
                        Property = CircleLabel.TextLabelStyleProperty,
                        Value = GetStaticResource("HeaderScoreCircleButtonLabelStyle")
                    },
                    new Setter
                    {
                        Property = CircleLabel.FooterTextLabelStyleProperty,
                        Value = GetStaticResource("HeaderScoreLabelStyle")
                    }
                }
            };
            Add(circleLabelStyle);
            
            var circleIconStyle = new Style(typeof(CircleIcon))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = CircleIcon.CircleBackgroundProperty,
                        Value = GetStaticResource("SecondaryLinearGradientBrush")
                    },
                    new Setter
                    {
                        Property = CircleIcon.FooterTextLabelStyleProperty,
                        Value = GetStaticResource("HeaderScoreLabelStyle")
                    },
                    new Setter
                    {
                        Property = CircleIcon.IconSizeProperty,
                        Value = 22d
                    }
                }
            };
            Add(circleIconStyle);

            //  segmentedControlViewStyle
            var segmentedControlViewStyle = new Style(typeof(SegmentedControl))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = SegmentedControl.LabelStyleProperty,
                        Value = GetStaticResource("SegmentedControlViewLabelStyle")
                    },
                    new Setter
                    {
                        Property = SegmentedControl.SegmentedControlTypeProperty, 
                        Value=SegmentedControlType.Rounded
                    },
                    new Setter
                    {
                        Property = SegmentedControl.SelectedItemFirstGradientColorProperty, 
                        Value=GetStaticResource("SecondaryStartGradientColor")
                    },
                    new Setter
                    {
                        Property = SegmentedControl.SelectedItemSecondGradientColorProperty, 
                        Value = GetStaticResource("SecondaryEndGradientColor")
                    },
                    new Setter
                    {
                        Property = SegmentedControl.SelectedTextColorProperty, 
                        Value=GetStaticResource("MainColorOnColoredBackground")
                    },
                    new Setter
                    {
                        Property = SegmentedControl.UnselectedTextColorProperty,
                        Value = GetStaticResource("DarkGrayColor")
                    }
                }
            };
            Add("SegmentedControlStyle", segmentedControlViewStyle);

            //definition of the pancake button
            var pancakeButtonStyle = new Style(typeof(CustomButton))
            {
                Setters =
                {
                    new Setter
                    {
                        Property= CustomButton.MarginProperty,
                        Value = new Thickness (10,15)
                    },
                    new Setter
                    {
                        Property = CustomButton.ControlTemplateProperty,
                        Value = new ControlTemplate(() =>
                        {
                            var view = new Xamarin.Forms.PancakeView.PancakeView 
                            { 
                                Padding = new Thickness(10, 5) 
                            };

                            view.Padding = new Thickness(15, 5);

                            var label = new Label()
                            {
                                FontSize = 14
                            };
                            label.SetBinding(Label.TextProperty, new Binding(nameof(CustomButton.Text), source: RelativeBindingSource.TemplatedParent));

                            view.Content = label;
                            return view;
                        })
                    }
                }
            };
            Add("PancakeButtonStyle", pancakeButtonStyle);            
        }
    }
}
