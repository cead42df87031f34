/*
 * Hosts an ActiveX XY plot control, named by its CLSID, as a Windows Forms control by deriving
 * from AxHost, and exposes the control's scalar settings as .NET properties. Each property
 * forwards its get or set to the typed COM interface held in ocx. While ocx is null, the accessor
 * throws AxHost.InvalidActiveXStateException instead of calling through. BackGroundColor is
 * converted between System.Drawing.Color and an OLE color value on the way, and the six count
 * properties have getters only. The fields at the end hold an event multicaster, a connection
 * point cookie and one delegate field per control event.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;




namespace AxiPlotLibrary
{
    [ 
        AxHost.ClsidAttribute("{d1cae8f4-6dff-4187-b1b8-ddcf91f98a8a}"), 
        DesignTimeVisible(true), 
        DefaultEvent("OnClick") 
    ] 
    
    public partial class AxiXYPlotX : AxHost

    {
        
        #pragma warning disable 0067
        

        /// <summary>
        /// Typed COM interface of the hosted control that every property below calls through. It
        /// starts out null, and each accessor tests it first, so a caller gets an
        /// InvalidActiveXStateException naming the member rather than a NullReferenceException.
        /// </summary>
        private iPlotLibrary.IiXYPlotX ocx;

        /// <summary>
        /// Passes the CLSID to AxHost, which uses it to create the ActiveX object. The string names
        /// the same COM class as the ClsidAttribute on the class, so the two values belong
        /// together.
        /// </summary>
        public AxiXYPlotX() : base("d1cae8f4-6dff-4187-b1b8-ddcf91f98a8a") 
        { 

            // Registers this class's AboutBox method as the delegate AxHost calls when an about
            // box is requested for the control, for example through AxHost.ShowAboutBox.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        
        }      
        
        // Wrappers for dispId 28
        // Property DataViewZHorz
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            Browsable(false), 
            DispId(28) 
        ] 
        
        public virtual int DataViewZHorz 
        { 
            // Reads the value straight from ocx with nothing cached in the wrapper, so every read
            // is a call on the COM interface and returns whatever the control reports at that
            // moment.
            get 
            {   
                // This null guard is repeated in every accessor in the class. A null ocx means
                // there is no interface to forward to, so the accessor stops here before any COM
                // call.
                if (ocx == null) 
                {
                    // The exception carries both the property name and PropertyGet, so its message
                    // tells which member failed and that it failed on a read.
                    throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // The int comes back unchanged. The wrapper applies no mapping or range check to
                // it.
                return ocx.DataViewZHorz;     
            }

            // Browsable(false) hides DataViewZHorz from the Properties window, and Hidden
            // serialization keeps the designer from writing it to generated code. As a result it
            // can only be assigned from code at run time, once ocx is set.
            set 
            {   
                // The setter has its own guard. Because the throw comes before the assignment, a
                // failed set never reaches the control.
                if (ocx == null) 
                {
                    // PropertySet here, against PropertyGet in the getter, tells a failed write
                    // apart from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // The value is forwarded as given. No clamping happens here, so a negative or very
                // large int reaches the control unchanged.
                ocx.DataViewZHorz = value;
            }
        }

        // Wrappers for dispId 29
        // Property DataViewZVert
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            Browsable(false), 
            DispId(29) 
        ] 
        
        public virtual int DataViewZVert 
        { 
            // Same pattern as DataViewZHorz under DispId 29, and also hidden from both the
            // property grid and designer serialization.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Not cached, so two reads can differ if the control changes the value in between.
                return ocx.DataViewZVert;     
            }

            // Guarded like the getter, so the assignment below runs only when ocx is non-null.
            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded as is, with no range check in the wrapper.
                ocx.DataViewZVert = value;
            }
        }

        // Wrappers for dispId 30
        // Property XYAxesReverse
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(30) 
        ] 
        
        public virtual Boolean XYAxesReverse 
        { 
            // Unlike the two DataView properties, XYAxesReverse has no Browsable(false), so it is
            // listed in the property grid. Hidden serialization still keeps its value out of
            // designer-generated code.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // The Boolean is returned directly from the interface property.
                return ocx.XYAxesReverse;     
            }

            // Editing this in the property grid at design time also goes through this setter, so
            // it throws there too if ocx is null at that moment.
            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Either Boolean value is forwarded as is.
                ocx.XYAxesReverse = value;
            }
        }

        // Wrappers for dispId 32
        // Property OuterMarginLeft
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(32) 
        ] 
        
        public virtual int OuterMarginLeft 
        { 
            // OuterMarginLeft, OuterMarginTop, OuterMarginRight and OuterMarginBottom, DispIds 32
            // to 35, are separate wrappers. Setting one does not touch the others in this code, so
            // changing all four sides takes four separate calls into ocx, each with its own null
            // check.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returns the control's current left outer margin as an int, read fresh on each
                // access.
                return ocx.OuterMarginLeft;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // No clamping is done, so a value such as -5 is handed to the control exactly as
                // -5.
                ocx.OuterMarginLeft = value;
            }
        }

        // Wrappers for dispId 33
        // Property OuterMarginTop
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(33) 
        ] 
        
        public virtual int OuterMarginTop 
        { 
            // Same guarded pass-through as OuterMarginLeft, under DispId 33.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.OuterMarginTop;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged, like the other outer margins.
                ocx.OuterMarginTop = value;
            }
        }

        // Wrappers for dispId 34
        // Property OuterMarginRight
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(34) 
        ] 
        
        public virtual int OuterMarginRight 
        { 
            // Same guarded pass-through, under DispId 34.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.OuterMarginRight;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.OuterMarginRight = value;
            }
        }

        // Wrappers for dispId 35
        // Property OuterMarginBottom
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(35) 
        ] 
        
        public virtual int OuterMarginBottom 
        { 
            // Same guarded pass-through, under DispId 35, the last of the four outer margins.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.OuterMarginBottom;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.OuterMarginBottom = value;
            }
        }

        // Wrappers for dispId 36
        // Property PrintOrientation
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(36) 
        ] 
        
        public virtual iPlotLibrary.TxPrinterOrientation PrintOrientation 
        { 
            // Uses the TxPrinterOrientation enum from the iPlotLibrary interop types directly, so
            // callers work with that enum rather than with an int.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned without conversion, because the interface property and this wrapper
                // share the same enum type.
                return ocx.PrintOrientation;     
            }

            // Guarded like the getter.
            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // A C# enum variable can hold any value of its underlying type, so a value cast
                // from an integer outside the declared members is also forwarded unchecked.
                ocx.PrintOrientation = value;
            }
        }

        // Wrappers for dispId 37
        // Property PrintMarginLeft
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(37) 
        ] 
        
        public virtual double PrintMarginLeft 
        { 
            // PrintMarginLeft, PrintMarginTop, PrintMarginRight and PrintMarginBottom, DispIds 37
            // to 40, are doubles, unlike the int outer margins. A value such as 0.75 therefore
            // passes through the wrapper without rounding.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned as a double straight from ocx.
                return ocx.PrintMarginLeft;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // NaN, infinity and negative values are not filtered here and reach the control as
                // given.
                ocx.PrintMarginLeft = value;
            }
        }

        // Wrappers for dispId 38
        // Property PrintMarginTop
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(38) 
        ] 
        
        public virtual double PrintMarginTop 
        { 
            // Same guarded double pass-through as PrintMarginLeft, under DispId 38.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.PrintMarginTop;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged, with no filtering of NaN or negative values.
                ocx.PrintMarginTop = value;
            }
        }

        // Wrappers for dispId 39
        // Property PrintMarginRight
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(39) 
        ] 
        
        public virtual double PrintMarginRight 
        { 
            // Same guarded double pass-through, under DispId 39.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.PrintMarginRight;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.PrintMarginRight = value;
            }
        }

        // Wrappers for dispId 40
        // Property PrintMarginBottom
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(40) 
        ] 
        
        public virtual double PrintMarginBottom 
        { 
            // Same guarded double pass-through, under DispId 40.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                return ocx.PrintMarginBottom;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.PrintMarginBottom = value;
            }
        }

        // Wrappers for dispId 41
        // Property PrintShowDialog
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(41) 
        ] 
        
        public virtual Boolean PrintShowDialog 
        { 
            // Boolean pass-through under DispId 41. It is visible in the property grid because
            // Browsable is not set to false, but it is not serialized by the designer.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh from ocx each time.
                return ocx.PrintShowDialog;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Stored only in the control. The wrapper keeps no copy, so the control's value is
                // the single source.
                ocx.PrintShowDialog = value;
            }
        }

        // Wrappers for dispId 42
        // Property UpdateFrameRate
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(42) 
        ] 
        
        public virtual int UpdateFrameRate 
        { 
            // Int pass-through under DispId 42. There is no range check in either direction, so
            // zero or negative values are not rejected here.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returns the control's value as is.
                return ocx.UpdateFrameRate;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded without validation.
                ocx.UpdateFrameRate = value;
            }
        }

        // Wrappers for dispId 43
        // Property BackGroundColor
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(43) 
        ] 
        
        [ComAliasName("System.UInt32")]

        public virtual Color BackGroundColor 
        { 
            // The control holds this color as a 32-bit OLE color, which is what ComAliasName
            // System.UInt32 marks, while the property exposes System.Drawing.Color. Both accessors
            // therefore convert through AxHost helpers.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // GetColorFromOleColor reads the OLE value with red in the lowest byte. For
                // example, 0x000000FF comes back as a Color with R=255, G=0, B=0 and A=255.
                return AxHost.GetColorFromOleColor(ocx.BackGroundColor);     
            }

            // The setter is guarded like the getter, so no conversion runs when ocx is null.
            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // GetOleColorFromColor keeps only red, green and blue. Setting Color.FromArgb(128,
                // 255, 0, 0) and reading it back therefore gives an opaque red with A=255, not the
                // color that was assigned.
                ocx.BackGroundColor = AxHost.GetOleColorFromColor(value);
            }
        }

        // Wrappers for dispId 44
        // Property BorderStyle
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(44) 
        ] 
        
        public virtual iPlotLibrary.TxiBevelStyle BorderStyle 
        { 
            // Uses the TxiBevelStyle enum from iPlotLibrary directly, with no mapping to a Windows
            // Forms border type.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned without conversion.
                return ocx.BorderStyle;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchecked, so an integer cast to TxiBevelStyle outside its declared
                // members also reaches the control.
                ocx.BorderStyle = value;
            }
        }

        // Wrappers for dispId 45
        // Property AutoFrameRate
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(45) 
        ] 
        
        public virtual Boolean AutoFrameRate 
        { 
            // Boolean pass-through under DispId 45. The wrapper does not couple it to
            // UpdateFrameRate, and each is set independently here.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh from ocx.
                return ocx.AutoFrameRate;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded as is.
                ocx.AutoFrameRate = value;
            }
        }

        // Wrappers for dispId 22
        // Property XAxisCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(22) 
        ] 
        
        public virtual int  XAxisCount 
        { 
            // XAxisCount has no setter, so assigning it does not compile. Because nothing is
            // cached, a loop bound taken from it reflects the count only at the moment of that
            // read.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned as the control reports it. The wrapper adds no offset, so whether
                // indexes run from 0 or 1 is decided by the control's own API.
                return ocx.XAxisCount;     
            }
        }

        // Wrappers for dispId 23
        // Property YAxisCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(23) 
        ] 
        
        public virtual int  YAxisCount 
        { 
            // Getter-only count like XAxisCount, under DispId 23, and guarded the same way.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh on every access.
                return ocx.YAxisCount;     
            }
        }

        // Wrappers for dispId 24
        // Property LegendCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(24) 
        ] 
        
        public virtual int  LegendCount 
        { 
            // Getter-only count under DispId 24, with the same guard and no caching.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("LegendCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh on every access.
                return ocx.LegendCount;     
            }
        }

        // Wrappers for dispId 25
        // Property ToolBarCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(25) 
        ] 
        
        public virtual int  ToolBarCount 
        { 
            // Getter-only count under DispId 25, with the same guard and no caching.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("ToolBarCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh on every access.
                return ocx.ToolBarCount;     
            }
        }

        // Wrappers for dispId 21
        // Property DataViewCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(21) 
        ] 
        
        public virtual int  DataViewCount 
        { 
            // Getter-only count under DispId 21, with the same guard and no caching.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("DataViewCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh on every access.
                return ocx.DataViewCount;     
            }
        }

        // Wrappers for dispId 19
        // Property ChannelCount
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(19) 
        ] 
        
        public virtual int  ChannelCount 
        { 
            // Getter-only count under DispId 19, with the same guard and no caching.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("ChannelCount", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh on every access.
                return ocx.ChannelCount;     
            }
        }

        // Wrappers for dispId 3
        // Property HintsShow
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(3) 
        ] 
        
        public virtual Boolean HintsShow 
        { 
            // Boolean pass-through under DispId 3, shown in the property grid but not serialized
            // by the designer.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Read fresh from ocx.
                return ocx.HintsShow;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded as is.
                ocx.HintsShow = value;
            }
        }

        // Wrappers for dispId 20
        // Property HintsPause
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(20) 
        ] 
        
        public virtual int HintsPause 
        { 
            // Int pass-through under DispId 20. Zero or negative values are not checked here.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned without conversion or unit change.
                return ocx.HintsPause;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.HintsPause = value;
            }
        }

        // Wrappers for dispId 31
        // Property HintsHidePause
        [ 
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
            DispId(31) 
        ] 
        
        public virtual int HintsHidePause 
        { 
            // Int pass-through under DispId 31, set independently of HintsPause in this wrapper.
            get 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertyGet); 
                } 
                
                // Returned without conversion or unit change.
                return ocx.HintsHidePause;     
            }

            set 
            {   
                if (ocx == null) 
                {
                    throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertySet); 
                } 

                // Forwarded unchanged.
                ocx.HintsHidePause = value;
            }
        }

        /// <summary>
        /// Holds an AxiXYPlotXEventMulticaster instance for the control's events. It is a reference
        /// field and starts out null.
        /// </summary>
        private AxiXYPlotXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// AxHost.ConnectionPointCookie wraps an advise connection to a COM connection point.
        /// Disconnecting it ends delivery of the COM object's events to the sink it was created
        /// with. The field starts out null.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// From here on there is one delegate field per control event, each typed with its matching
        /// IiXYPlotXEvents_...EventHandler delegate. Each field starts out null, and a multicast
        /// delegate can hold several combined handlers.
        /// </summary>
        private IiXYPlotXEvents_OnMouseWheelChannelEventHandler onMouseWheelChannel;
        private IiXYPlotXEvents_OnMouseWheelLimitEventHandler onMouseWheelLimit;
        private IiXYPlotXEvents_OnMouseWheelDataCursorEventHandler onMouseWheelDataCursor;
        private IiXYPlotXEvents_OnMouseWheelAnnotationEventHandler onMouseWheelAnnotation;
        private IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler onDataPointCustomizeHint;
        private IiXYPlotXEvents_OnMouseDownDataPointEventHandler onMouseDownDataPoint;
        private IiXYPlotXEvents_OnMouseMoveDataPointEventHandler onMouseMoveDataPoint;
        private IiXYPlotXEvents_OnMouseUpDataPointEventHandler onMouseUpDataPoint;
        private IiXYPlotXEvents_OnAnnotationMoveUserEventHandler onAnnotationMoveUser;
        private IiXYPlotXEvents_OnAnnotationResizeUserEventHandler onAnnotationResizeUser;
        private IiXYPlotXEvents_OnBeforePrintPageEventHandler onBeforePrintPage;
        private IiXYPlotXEvents_OnGetMouseCursorChannelEventHandler onGetMouseCursorChannel;
        private IiXYPlotXEvents_OnGetMouseCursorXAxisEventHandler onGetMouseCursorXAxis;
        private IiXYPlotXEvents_OnGetMouseCursorYAxisEventHandler onGetMouseCursorYAxis;
        private IiXYPlotXEvents_OnGetMouseCursorDataCursorEventHandler onGetMouseCursorDataCursor;
        private IiXYPlotXEvents_OnGetMouseCursorDataViewEventHandler onGetMouseCursorDataView;
        private IiXYPlotXEvents_OnGetMouseCursorLegendEventHandler onGetMouseCursorLegend;
        private IiXYPlotXEvents_OnGetMouseCursorLimitEventHandler onGetMouseCursorLimit;
        private IiXYPlotXEvents_OnGetMouseCursorTableEventHandler onGetMouseCursorTable;
        private IiXYPlotXEvents_OnGetMouseCursorAnnotationEventHandler onGetMouseCursorAnnotation;
        private IiXYPlotXEvents_OnMouseMoveLegendEventHandler onMouseMoveLegend;
        private IiXYPlotXEvents_OnMouseMoveChannelEventHandler onMouseMoveChannel;
        private IiXYPlotXEvents_OnMouseMoveLimitEventHandler onMouseMoveLimit;
        private IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler onMouseMoveDataCursor;
        private IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler onMouseMoveAnnotation;
        /// <summary>
        /// eventHandler1 and the other numbered fields use the plain EventHandler type with
        /// EventArgs rather than an event-specific delegate, so their handlers receive no extra
        /// event data through the arguments.
        /// </summary>
        private EventHandler eventHandler1;
        /// <summary>
        /// Separate delegate types for the MinSpanChangeFinished events, so X-axis and Y-axis
        /// handlers cannot be mixed up at compile time.
        /// </summary>
        private IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler onXAxisMinSpanChangeFinished;
        private IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler onYAxisMinSpanChangeFinished;
        private IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler onBeforeToolBarButtonClick;
        /// <summary>
        /// The Add fields here and the Remove fields below form matching pairs per object kind,
        /// each with its own delegate type.
        /// </summary>
        private IiXYPlotXEvents_OnAddChannelEventHandler onAddChannel;
        private IiXYPlotXEvents_OnAddXAxisEventHandler onAddXAxis;
        private IiXYPlotXEvents_OnAddYAxisEventHandler onAddYAxis;
        private IiXYPlotXEvents_OnAddDataCursorEventHandler onAddDataCursor;
        private IiXYPlotXEvents_OnAddDataViewEventHandler onAddDataView;
        private IiXYPlotXEvents_OnAddLegendEventHandler onAddLegend;
        private IiXYPlotXEvents_OnAddLimitEventHandler onAddLimit;
        private IiXYPlotXEvents_OnAddTableEventHandler onAddTable;
        private IiXYPlotXEvents_OnAddAnnotationEventHandler onAddAnnotation;
        /// <summary>
        /// Remove counterparts of the Add delegate fields above, in the same order of object kinds.
        /// </summary>
        private IiXYPlotXEvents_OnRemoveChannelEventHandler onRemoveChannel;
        private IiXYPlotXEvents_OnRemoveXAxisEventHandler onRemoveXAxis;
        private IiXYPlotXEvents_OnRemoveYAxisEventHandler onRemoveYAxis;
        private IiXYPlotXEvents_OnRemoveDataCursorEventHandler onRemoveDataCursor;
        private IiXYPlotXEvents_OnRemoveDataViewEventHandler onRemoveDataView;
        private IiXYPlotXEvents_OnRemoveLegendEventHandler onRemoveLegend;
        private IiXYPlotXEvents_OnRemoveLimitEventHandler onRemoveLimit;
        private IiXYPlotXEvents_OnRemoveTableEventHandler onRemoveTable;
        private IiXYPlotXEvents_OnRemoveAnnotationEventHandler onRemoveAnnotation;
        private IiXYPlotXEvents_OnDataPointMovedEventHandler onDataPointMoved;
        private IiXYPlotXEvents_OnMouseWheelXAxisEventHandler onMouseWheelXAxis;
        private IiXYPlotXEvents_OnMouseWheelYAxisEventHandler onMouseWheelYAxis;
        private IiXYPlotXEvents_OnMouseWheelDataViewEventHandler onMouseWheelDataView;
        private IiXYPlotXEvents_OnMouseWheelLegendEventHandler onMouseWheelLegend;
        private IiXYPlotXEvents_OnDblClickAnnotationEventHandler onDblClickAnnotation;
        private IiXYPlotXEvents_OnXAxisMinSpanChangeEventHandler onXAxisMinSpanChange;
        private IiXYPlotXEvents_OnYAxisMinSpanChangeEventHandler onYAxisMinSpanChange;
        /// <summary>
        /// Five more plain EventHandler fields, eventHandler2 to eventHandler6, following the same
        /// pattern as eventHandler1.
        /// </summary>
        private EventHandler eventHandler2;
        private EventHandler eventHandler3;
        private EventHandler eventHandler4;
        private EventHandler eventHandler5;
        private EventHandler eventHandler6;
        private IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler onBeforeDataCursorUpdate;
        private IiXYPlotXEvents_OnXAxisCustomizeHintEventHandler onXAxisCustomizeHint;
        private IiXYPlotXEvents_OnYAxisCustomizeHintEventHandler onYAxisCustomizeHint;
        private IiXYPlotXEvents_OnToolBarCustomizeHintEventHandler onToolBarCustomizeHint;
        private IiXYPlotXEvents_OnToolBarButtonClickEventHandler onToolBarButtonClick;
        private IiXYPlotXEvents_OnMouseDownXAxisEventHandler onMouseDownXAxis;
        private IiXYPlotXEvents_OnMouseDownYAxisEventHandler onMouseDownYAxis;
        private IiXYPlotXEvents_OnMouseDownDataViewEventHandler onMouseDownDataView;
        private IiXYPlotXEvents_OnMouseDownLegendEventHandler onMouseDownLegend;
        private IiXYPlotXEvents_OnMouseDownChannelEventHandler onMouseDownChannel;
        private IiXYPlotXEvents_OnMouseDownLimitEventHandler onMouseDownLimit;
        private IiXYPlotXEvents_OnMouseDownDataCursorEventHandler onMouseDownDataCursor;
        private IiXYPlotXEvents_OnMouseDownAnnotationEventHandler onMouseDownAnnotation;
        private IiXYPlotXEvents_OnMouseUpXAxisEventHandler onMouseUpXAxis;
        private IiXYPlotXEvents_OnMouseUpYAxisEventHandler onMouseUpYAxis;
        private IiXYPlotXEvents_OnMouseUpDataViewEventHandler onMouseUpDataView;
        private IiXYPlotXEvents_OnMouseUpLegendEventHandler onMouseUpLegend;
        private IiXYPlotXEvents_OnMouseUpChannelEventHandler onMouseUpChannel;
        private IiXYPlotXEvents_OnMouseUpLimitEventHandler onMouseUpLimit;
        private IiXYPlotXEvents_OnMouseUpDataCursorEventHandler onMouseUpDataCursor;
        private IiXYPlotXEvents_OnMouseUpAnnotationEventHandler onMouseUpAnnotation;
        private IiXYPlotXEvents_OnMouseMoveXAxisEventHandler onMouseMoveXAxis;
        private IiXYPlotXEvents_OnMouseMoveYAxisEventHandler onMouseMoveYAxis;
        private IiXYPlotXEvents_OnMouseMoveDataViewEventHandler onMouseMoveDataView;
        private IiXYPlotXEvents_OnBeforeZoomBoxEventHandler onBeforeZoomBox;
        private IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler onAnnotationCoordinatesChange;
        private IiXYPlotXEvents_OnKeyPressEventHandler onKeyPress;
        private IiXYPlotXEvents_OnKeyDownEventHandler onKeyDown;
        private IiXYPlotXEvents_OnKeyUpEventHandler onKeyUp;
        private IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler onAnnotationCoordinatesChangeFinished;
        private IiXYPlotXEvents_OnGotFocusAnnotationEventHandler onGotFocusAnnotation;
        private IiXYPlotXEvents_OnLostFocusAnnotationEventHandler onLostFocusAnnotation;
        private IiXYPlotXEvents_OnPopupMenuChannelEventHandler onPopupMenuChannel;
        private IiXYPlotXEvents_OnPopupMenuXAxisEventHandler onPopupMenuXAxis;
        private IiXYPlotXEvents_OnPopupMenuYAxisEventHandler onPopupMenuYAxis;
        private IiXYPlotXEvents_OnPopupMenuDataCursorEventHandler onPopupMenuDataCursor;
        private IiXYPlotXEvents_OnPopupMenuDataViewEventHandler onPopupMenuDataView;
        private IiXYPlotXEvents_OnPopupMenuLegendEventHandler onPopupMenuLegend;
        private IiXYPlotXEvents_OnPopupMenuAnnotationEventHandler onPopupMenuAnnotation;
        private IiXYPlotXEvents_OnPopupMenuLimitEventHandler onPopupMenuLimit;
        private IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler onDataCursorCustomizeHint;
        private IiXYPlotXEvents_OnClickXAxisEventHandler onClickXAxis;
        private IiXYPlotXEvents_OnClickYAxisEventHandler onClickYAxis;
        private IiXYPlotXEvents_OnClickDataViewEventHandler onClickDataView;
        private IiXYPlotXEvents_OnClickLegendEventHandler onClickLegend;
        private IiXYPlotXEvents_OnClickChannelEventHandler onClickChannel;
        private IiXYPlotXEvents_OnClickLimitEventHandler onClickLimit;
        private IiXYPlotXEvents_OnClickDataCursorEventHandler onClickDataCursor;
        private IiXYPlotXEvents_OnDblClickXAxisEventHandler onDblClickXAxis;
        private IiXYPlotXEvents_OnDblClickYAxisEventHandler onDblClickYAxis;
        private IiXYPlotXEvents_OnDblClickDataViewEventHandler onDblClickDataView;
        private IiXYPlotXEvents_OnDblClickLegendEventHandler onDblClickLegend;
        private IiXYPlotXEvents_OnDblClickChannelEventHandler onDblClickChannel;
        private IiXYPlotXEvents_OnDblClickLimitEventHandler onDblClickLimit;
        private IiXYPlotXEvents_OnDblClickDataCursorEventHandler onDblClickDataCursor;
        private IiXYPlotXEvents_OnDblClickDataPointEventHandler onDblClickDataPoint;
        /// <summary>
        /// Two more plain EventHandler fields, eventHandler7 and eventHandler8, placed between the
        /// data-point and mouse delegate fields.
        /// </summary>
        private EventHandler eventHandler7;
        private EventHandler eventHandler8;
        private IiXYPlotXEvents_OnMouseDownEventHandler onMouseDown;
        private IiXYPlotXEvents_OnMouseMoveEventHandler onMouseMove;
        private IiXYPlotXEvents_OnMouseUpEventHandler onMouseUp;
        private IiXYPlotXEvents_OnDataCursorChangeEventHandler onDataCursorChange;
        private IiXYPlotXEvents_OnXAxisSpanChangeEventHandler onXAxisSpanChange;
        private IiXYPlotXEvents_OnXAxisMinChangeEventHandler onXAxisMinChange;
        private IiXYPlotXEvents_OnYAxisSpanChangeEventHandler onYAxisSpanChange;
        private IiXYPlotXEvents_OnYAxisMinChangeEventHandler onYAxisMinChange;
        private IiXYPlotXEvents_OnXAxisCustomizeLabelEventHandler onXAxisCustomizeLabel;
        private IiXYPlotXEvents_OnYAxisCustomizeLabelEventHandler onYAxisCustomizeLabel;
        /// <summary>
        /// eventHandler9 and eventHandler10 are also plain EventHandler fields.
        /// </summary>
        private EventHandler eventHandler9;
        private EventHandler eventHandler10;
        private IiXYPlotXEvents_OnClickDataPointEventHandler onClickDataPoint;
        private IiXYPlotXEvents_OnClickAnnotationEventHandler onClickAnnotation;
        private IiXYPlotXEvents_OnGotFocusChannelEventHandler onGotFocusChannel;
        private IiXYPlotXEvents_OnGotFocusXAxisEventHandler onGotFocusXAxis;
        private IiXYPlotXEvents_OnGotFocusYAxisEventHandler onGotFocusYAxis;
        private IiXYPlotXEvents_OnGotFocusDataCursorEventHandler onGotFocusDataCursor;
        private IiXYPlotXEvents_OnGotFocusDataViewEventHandler onGotFocusDataView;
        private IiXYPlotXEvents_OnGotFocusLegendEventHandler onGotFocusLegend;
        private IiXYPlotXEvents_OnLostFocusChannelEventHandler onLostFocusChannel;
        private IiXYPlotXEvents_OnLostFocusXAxisEventHandler onLostFocusXAxis;
        private IiXYPlotXEvents_OnLostFocusYAxisEventHandler onLostFocusYAxis;
        private IiXYPlotXEvents_OnLostFocusDataCursorEventHandler onLostFocusDataCursor;
        private IiXYPlotXEvents_OnLostFocusDataViewEventHandler onLostFocusDataView;
        private IiXYPlotXEvents_OnLostFocusLegendEventHandler onLostFocusLegend;
        private IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler onLimitLine1PositionChange;
        private IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler onLimitLine2PositionChange;
        /// <summary>
        /// The last two plain EventHandler fields. Like every delegate field in this list, they
        /// start out null.
        /// </summary>
        private EventHandler eventHandler11;
        private EventHandler eventHandler12;
        
    }
}
