/*
 * Builds an about panel on the SDK base control: a column of caption/value lines, three picture
 * boxes, three footer lines and a Close button. When the base class calls OnInitialized, each
 * caption comes from a virtual label getter, and each value comes from a virtual getter whose bool
 * result shows or hides the line. Optional image file names are read from the init string, and the
 * images are loaded from the DataPath of SDKManager.DDInformation. The visible lines are then
 * spaced evenly inside the group box. Subclasses customise the panel through those getters and the
 * protected helpers and properties. Loaded images live in fields until DisposeBitmaps releases
 * them on Close or on disposal.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using CWGenericSDKModule;
using SDKTYPELIBLib;

namespace ZenbeFen.AboutBox
{
	public class GenericAboutBox : CWBaseSDKControl
	{
        /// <summary>
        /// Pairs a caption label with its value label so RecalculateAboutBox can move both as one
        /// line; the struct holds references, so copies in the list still point at the live
        /// controls.
        /// </summary>
        private struct TextLine
        {
            public TextLine(Label lbl, Label txt)
            {
                labelPart = lbl;
                textPart = txt;
            }
            private Label labelPart;
            private Label textPart;
            public Label LabelPart
            {
                get { return labelPart; }
            }
            public Label TextPart
            {
                get { return textPart; }
            }

            /// <summary>
            /// Reads only the caption's visibility, which works because InitializeText and the
            /// Set...Visibility helpers always switch both labels together.
            /// </summary>
            public bool IsVisible
            {
                get { return labelPart.Visible; }
            }
        }
        /// <summary>
        /// Ordered list of TextLine entries; this order, not the designer coordinates, decides the
        /// top-to-bottom order of visible lines after layout.
        /// </summary>
        System.Collections.ArrayList groupBoxElements;

		private System.Windows.Forms.Label labelDevice;
		private System.Windows.Forms.Label textDevice;
		private System.Windows.Forms.Label textManufacturer;
		private System.Windows.Forms.Label labelManufacturer;
		private System.Windows.Forms.Label textClassification;
		private System.Windows.Forms.Label labelClassification;
		private System.Windows.Forms.Label textVersion;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label textDDVersion;
		private System.Windows.Forms.Label labelDDVersion;
		private System.Windows.Forms.Label labelSupport;
		private System.Windows.Forms.Label textSupport;
        private System.Windows.Forms.Label labelModelId;
        private System.Windows.Forms.Label textModelId;
        private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelCompileTime;
		private System.Windows.Forms.Label labelMeta1;
		private System.Windows.Forms.Label labelMeta2;
		private System.Windows.Forms.Label labelMeta3;
		private TransparentPictureBox  pictureBoxTop;
		private TransparentPictureBox  pictureBoxBottomLeft;
		private TransparentPictureBox  pictureBoxBottomRight;
        private Label textCompileTime;
        private Label labelAdditional;
        private Label textAdditional;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Default file names, replaced in ParseInitStringForImages when the init string carries
		/// the matching key.
		/// </summary>
		private string ImageTopName = "AboutTop.bmp";
		private readonly string ImageTopKey = "ABOUTIMAGETOP";
		private string ImageLeftName = "AboutBottomLeft.bmp";
		private readonly string ImageLeftKey = "ABOUTIMAGELEFT";
		private string ImageRightName = "AboutBottomRight.bmp";
		private readonly string ImageRightKey = "ABOUTIMAGERIGHT";
	
		/// <summary>
		/// Owned images loaded by the Get...Image methods; each stays in its field until
		/// DisposeBitmaps releases it.
		/// </summary>
		private Image ImageTop = null;
		private Image ImageLeft = null;
		private Image ImageRight = null;

        /// <summary>
        /// Shifts every value label left and widens it by the same amount, so its right edge stays
        /// at 424; it is read only when RecalculateAboutBox runs in OnInitialized.
        /// </summary>
        private int _additionalWidth = 0;

        /// <summary>
        /// Must run after InitializeComponent, because each TextLine captures the label references
        /// at this moment; before that the fields are still null.
        /// </summary>
        void InitializeGroupBoxElements()
        {
            groupBoxElements = new ArrayList();
            groupBoxElements.Add( new TextLine( labelManufacturer,   textManufacturer ) );
            groupBoxElements.Add( new TextLine( labelDevice,         textDevice ) );
            groupBoxElements.Add( new TextLine( labelClassification, textClassification ) );
            groupBoxElements.Add( new TextLine( labelVersion,        textVersion ) );
            groupBoxElements.Add( new TextLine( labelDDVersion,      textDDVersion ) );
            groupBoxElements.Add( new TextLine( labelCompileTime,    textCompileTime ) );
            groupBoxElements.Add( new TextLine( labelModelId,        textModelId ) );
            groupBoxElements.Add( new TextLine( labelAdditional,     textAdditional ) );
            groupBoxElements.Add( new TextLine( labelSupport,        textSupport )  );
        }


        public GenericAboutBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            InitializeGroupBoxElements();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Bitmaps are released only on an explicit dispose, not from the finalizer path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();

				DisposeBitmaps();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.labelDevice = new System.Windows.Forms.Label();
            this.textDevice = new System.Windows.Forms.Label();
            this.textClassification = new System.Windows.Forms.Label();
            this.labelClassification = new System.Windows.Forms.Label();
            this.textManufacturer = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.textVersion = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textDDVersion = new System.Windows.Forms.Label();
            this.labelDDVersion = new System.Windows.Forms.Label();
            this.labelCompileTime = new System.Windows.Forms.Label();
            this.textCompileTime = new System.Windows.Forms.Label();
            this.labelSupport = new System.Windows.Forms.Label();
            this.textSupport = new System.Windows.Forms.Label();
            this.labelModelId = new System.Windows.Forms.Label();
            this.textModelId = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMeta1 = new System.Windows.Forms.Label();
            this.labelMeta2 = new System.Windows.Forms.Label();
            this.labelMeta3 = new System.Windows.Forms.Label();
            this.labelAdditional = new System.Windows.Forms.Label();
            this.textAdditional = new System.Windows.Forms.Label();
            this.pictureBoxTop = new TransparentPictureBox();
            this.pictureBoxBottomLeft = new TransparentPictureBox();
            this.pictureBoxBottomRight = new TransparentPictureBox();
            this.SuspendLayout();
            // 
            // labelDevice
            // 
            this.labelDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelDevice.Location = new System.Drawing.Point(40, 176);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(136, 16);
            this.labelDevice.TabIndex = 2;
            // 
            // textDevice
            // 
            this.textDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textDevice.Location = new System.Drawing.Point(184, 176);
            this.textDevice.Name = "textDevice";
            this.textDevice.Size = new System.Drawing.Size(240, 16);
            this.textDevice.TabIndex = 3;
            // 
            // textClassification
            // 
            this.textClassification.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textClassification.Location = new System.Drawing.Point(184, 200);
            this.textClassification.Name = "textClassification";
            this.textClassification.Size = new System.Drawing.Size(240, 16);
            this.textClassification.TabIndex = 5;
            // 
            // labelClassification
            // 
            this.labelClassification.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelClassification.Location = new System.Drawing.Point(40, 200);
            this.labelClassification.Name = "labelClassification";
            this.labelClassification.Size = new System.Drawing.Size(136, 16);
            this.labelClassification.TabIndex = 4;
            this.labelClassification.Text = "Classification:";
            // 
            // textManufacturer
            // 
            this.textManufacturer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textManufacturer.Location = new System.Drawing.Point(184, 152);
            this.textManufacturer.Name = "textManufacturer";
            this.textManufacturer.Size = new System.Drawing.Size(240, 16);
            this.textManufacturer.TabIndex = 7;
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelManufacturer.Location = new System.Drawing.Point(40, 152);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(136, 16);
            this.labelManufacturer.TabIndex = 6;
            this.labelManufacturer.Text = "Manufacturer:";
            // 
            // textVersion
            // 
            this.textVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textVersion.Location = new System.Drawing.Point(184, 224);
            this.textVersion.Name = "textVersion";
            this.textVersion.Size = new System.Drawing.Size(240, 16);
            this.textVersion.TabIndex = 9;
            // 
            // labelVersion
            // 
            this.labelVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(40, 224);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(144, 16);
            this.labelVersion.TabIndex = 8;
            // 
            // textDDVersion
            // 
            this.textDDVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textDDVersion.Location = new System.Drawing.Point(184, 248);
            this.textDDVersion.Name = "textDDVersion";
            this.textDDVersion.Size = new System.Drawing.Size(240, 16);
            this.textDDVersion.TabIndex = 11;
            // 
            // labelDDVersion
            // 
            this.labelDDVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelDDVersion.Location = new System.Drawing.Point(40, 248);
            this.labelDDVersion.Name = "labelDDVersion";
            this.labelDDVersion.Size = new System.Drawing.Size(136, 16);
            this.labelDDVersion.TabIndex = 10;
            // 
            // labelCompileTime
            // 
            this.labelCompileTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelCompileTime.Location = new System.Drawing.Point(40, 272);
            this.labelCompileTime.Name = "labelCompileTime";
            this.labelCompileTime.Size = new System.Drawing.Size(136, 16);
            this.labelCompileTime.TabIndex = 12;
            // 
            // textCompileTime
            // 
            this.textCompileTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textCompileTime.Location = new System.Drawing.Point(184, 272);
            this.textCompileTime.Name = "textCompileTime";
            this.textCompileTime.Size = new System.Drawing.Size(236, 16);
            this.textCompileTime.TabIndex = 0;
            this.textCompileTime.Text = "textCompileTime";
            // 
            // labelSupport
            // 
            this.labelSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelSupport.Location = new System.Drawing.Point(40, 320);
            this.labelSupport.Name = "labelSupport";
            this.labelSupport.Size = new System.Drawing.Size(136, 16);
            this.labelSupport.TabIndex = 16;
            this.labelSupport.Text = "Support:";
            this.labelSupport.Visible = false;
            // 
            // textSupport
            // 
            this.textSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textSupport.Location = new System.Drawing.Point(184, 320);
            this.textSupport.Name = "textSupport";
            this.textSupport.Size = new System.Drawing.Size(240, 16);
            this.textSupport.TabIndex = 18;
            this.textSupport.Text = "textSupport";
            this.textSupport.Visible = false;
            // 
            // labelModelId
            // 
            this.labelModelId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelModelId.Location = new System.Drawing.Point(40, 320);
            this.labelModelId.Name = "labelModelID";
            this.labelModelId.Size = new System.Drawing.Size(136, 16);
            this.labelModelId.TabIndex = 16;
            this.labelModelId.Text = "ModelID:";
            this.labelModelId.Visible = false;
            // 
            // textModelId
            // 
            this.textModelId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textModelId.Location = new System.Drawing.Point(184, 272);
            this.textModelId.Name = "textModelId";
            this.textModelId.Size = new System.Drawing.Size(236, 16);
            this.textModelId.TabIndex = 0;
            this.textModelId.Text = "textModelId";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(296, 440);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "Close";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(16, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 216);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // labelMeta1
            // 
            this.labelMeta1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelMeta1.Location = new System.Drawing.Point(80, 360);
            this.labelMeta1.Name = "labelMeta1";
            this.labelMeta1.Size = new System.Drawing.Size(280, 16);
            this.labelMeta1.TabIndex = 23;
            this.labelMeta1.Text = "This DTM was developed by ZenbeFen(c) 2012 using";
            this.labelMeta1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMeta2
            // 
            this.labelMeta2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelMeta2.Location = new System.Drawing.Point(80, 384);
            this.labelMeta2.Name = "labelMeta2";
            this.labelMeta2.Size = new System.Drawing.Size(280, 16);
            this.labelMeta2.TabIndex = 24;
            this.labelMeta2.Text = "DTMstudio (R)";
            this.labelMeta2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelMeta3
            // 
            this.labelMeta3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelMeta3.Location = new System.Drawing.Point(80, 408);
            this.labelMeta3.Name = "labelMeta3";
            this.labelMeta3.Size = new System.Drawing.Size(280, 16);
            this.labelMeta3.TabIndex = 25;
            this.labelMeta3.Text = "(c) 1999-2012 ZenbeFen GmbH";
            this.labelMeta3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelAdditional
            // 
            this.labelAdditional.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.labelAdditional.Location = new System.Drawing.Point(40, 296);
            this.labelAdditional.Name = "labelAdditional";
            this.labelAdditional.Size = new System.Drawing.Size(136, 16);
            this.labelAdditional.TabIndex = 26;
            this.labelAdditional.Visible = false;
            // 
            // textAdditional
            // 
            this.textAdditional.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.textAdditional.Location = new System.Drawing.Point(184, 296);
            this.textAdditional.Name = "textAdditional";
            this.textAdditional.Size = new System.Drawing.Size(236, 16);
            this.textAdditional.TabIndex = 27;
            this.textAdditional.Visible = false;
            // 
            // pictureBoxTop
            // 
            this.pictureBoxTop.Location = new System.Drawing.Point(16, 16);
            this.pictureBoxTop.Name = "pictureBoxTop";
            this.pictureBoxTop.Size = new System.Drawing.Size(416, 104);
            this.pictureBoxTop.TabIndex = 26;
            this.pictureBoxTop.TabStop = false;
            // 
            // pictureBoxBottomLeft
            // 
            this.pictureBoxBottomLeft.Location = new System.Drawing.Point(16, 360);
            this.pictureBoxBottomLeft.Name = "pictureBoxBottomLeft";
            this.pictureBoxBottomLeft.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBottomLeft.TabIndex = 27;
            this.pictureBoxBottomLeft.TabStop = false;
            // 
            // pictureBoxBottomRight
            // 
            this.pictureBoxBottomRight.Location = new System.Drawing.Point(368, 360);
            this.pictureBoxBottomRight.Name = "pictureBoxBottomRight";
            this.pictureBoxBottomRight.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxBottomRight.TabIndex = 28;
            this.pictureBoxBottomRight.TabStop = false;
            // 
            // GenericAboutBox
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.textAdditional);
            this.Controls.Add(this.labelAdditional);
            this.Controls.Add(this.textCompileTime);
            this.Controls.Add(this.pictureBoxBottomRight);
            this.Controls.Add(this.pictureBoxBottomLeft);
            this.Controls.Add(this.pictureBoxTop);
            this.Controls.Add(this.labelMeta3);
            this.Controls.Add(this.labelMeta2);
            this.Controls.Add(this.labelMeta1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textSupport);
            this.Controls.Add(this.labelSupport);
            this.Controls.Add(this.labelModelId);
            this.Controls.Add(this.textModelId);
            this.Controls.Add(this.labelCompileTime);
            this.Controls.Add(this.textDDVersion);
            this.Controls.Add(this.labelDDVersion);
            this.Controls.Add(this.textVersion);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.textManufacturer);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.textClassification);
            this.Controls.Add(this.labelClassification);
            this.Controls.Add(this.textDevice);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.Name = "GenericAboutBox";
            this.Size = new System.Drawing.Size(448, 472);
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Positions every visible line inside the group box, which starts at y = 128, and skips
		/// hidden lines without reserving space for them.
		/// </summary>
		private void RecalculateAboutBox()
		{
            bool bCustomerFreeLayout = true;
            int initialTop = 128;
            int visibleElements = 0;
            int invisibleElements = 0;
            int lineHeight = 0;

            // recalculte how many visible and invisible parts
            foreach( TextLine line in groupBoxElements  )
            {
                if( line.IsVisible )
                    visibleElements++;
                else
                    invisibleElements++;
            }
                       
            if( bCustomerFreeLayout )  // recalculate line height
            {
                // The box height is split into visibleElements + 1 slots, so the first line sits
                // one slot below the box top. With the designer height of 216 and 6 visible lines,
                // 216 / 7 gives 30 by integer division, placing lines at 158, 188, 218, 248, 278
                // and 308. With no visible lines, the divisor is 1 and nothing is placed.
                lineHeight = groupBox1.Height / (visibleElements + 1);  //ugly, but necessary to get first line fixed
            }
            else   // fixed height layout
            {
                lineHeight = 24;   // label edit height constants
                initialTop += invisibleElements * 12;  // empty line height constants
            }
            foreach( TextLine line in groupBoxElements )
            {
                if( line.IsVisible )
                {
                    // The slot height is added before placing, so the top edge of the box itself
                    // never holds a line.
                    initialTop += lineHeight;
                    // label
                    line.LabelPart.Location = new System.Drawing.Point( 40, initialTop );
                    line.LabelPart.Size     = new System.Drawing.Size ( 144, 16 );     // edit
                    // text
                    line.TextPart.Location = new System.Drawing.Point( 184-_additionalWidth, initialTop );
                    line.TextPart.Size     = new System.Drawing.Size( 240+_additionalWidth, 16 );     // edit
                }
            }
		}

		/// <summary>
		/// Order matters: captions first, then values and visibility, footer, image names, images,
		/// and layout last. RecalculateAboutBox counts visibility, so any line shown or hidden
		/// after this method is not re-spaced.
		/// </summary>
		protected override void OnInitialized()
		{
			labelManufacturer.Text	    = GetManufacturerLabel();
			labelDevice.Text			= GetDeviceLabel();
			labelClassification.Text	= GetClassificationLabel();
			labelVersion.Text			= GetDTMVersionLabel();
			labelDDVersion.Text			= GetDeviceTypeVersionLabel();
			labelCompileTime.Text		= GetCompilationTimeLabel();
            labelAdditional.Text        = GetAdditionalLabel();
            labelSupport.Text           = GetSupportLabel();
            labelModelId.Text			= GetModelIdLabel();
			groupBox1.Text				= GetGroupboxText();
			button1.Text				= GetCloseButtonText();

			string sztmpText;

			// Arguments are evaluated left to right, so each getter fills sztmpText before it is
			// passed as the value text. When a getter returns false, the line is hidden and the
			// stale value is ignored.
			InitializeText( labelManufacturer,	textManufacturer,	GetManufacturerName( out sztmpText ),	sztmpText );
			InitializeText( labelDevice,		textDevice,			GetDeviceName( out sztmpText ),			sztmpText );
			InitializeText( labelClassification,textClassification,	GetClassificationName( out sztmpText ),	sztmpText );
			InitializeText( labelVersion,		textVersion,		GetDTMVersion( out sztmpText ),			sztmpText );
			InitializeText( labelDDVersion,		textDDVersion,		GetDeviceTypeVersion( out sztmpText ),	sztmpText );
			InitializeText( labelCompileTime,   textCompileTime,	GetCompilationTime( out sztmpText ),	sztmpText );
            InitializeText( labelModelId,       textModelId,        GetModelId( out sztmpText ),            sztmpText );
            InitializeText( labelAdditional,    textAdditional,     GetAdditional( out sztmpText ),         sztmpText );
            InitializeText( labelSupport,       textSupport,        GetSupport( out sztmpText ),            sztmpText );

			string meta1;
			string meta2;
			string meta3;

			bool ShowMeta;

			// The getter result is stored in ShowMeta and also tested, so the footer labels keep
			// their designer text when it returns false but are then hidden.
			if (ShowMeta = GetMetaInfo( out meta1, out meta2, out meta3 ))
			{
				labelMeta1.Text = meta1;
				labelMeta2.Text = meta2;
				labelMeta3.Text = meta3;
			}

			labelMeta1.Visible = ShowMeta;
			labelMeta2.Visible = ShowMeta;
			labelMeta3.Visible = ShowMeta;

			// Must precede the image getters, which build their paths from the file name fields
			// this call may change.
			ParseInitStringForImages();

			// The out argument is the owning field itself, so the loaded image is kept for
			// DisposeBitmaps even when the picture box shows it.
			InitializeBitmap( pictureBoxTop,		GetTopImage( out ImageTop ),			ImageTop );
			InitializeBitmap( pictureBoxBottomLeft,	GetBottomLeftImage( out ImageLeft ),	ImageLeft );
			InitializeBitmap( pictureBoxBottomRight,GetBottomRightImage( out ImageRight ),	ImageRight );
            RecalculateAboutBox();
            base.OnInitialized();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Asks the SDK manager to destroy this module by its ModuleID, then releases the
			// loaded images.
			SDKManager.DestroyModule( ModuleID );
			DisposeBitmaps();
		}

		/// <summary>
		/// Shows or hides the caption and value together; the value text is written only when
		/// shown, so a hidden line keeps its previous text.
		/// </summary>
		void InitializeText( Control ctrlLabel, Control ctrlText, bool bShow, string strNewText )
		{
			ctrlLabel.Visible = bShow;
			ctrlText.Visible  = bShow;
			if( bShow )
				ctrlText.Text = strNewText;
		}

		/// <summary>
		/// When bShow is false, the picture box is hidden and its Image is left as it was.
		/// </summary>
		void InitializeBitmap( PictureBox ctrlBitmap, bool bShow, Image imageNew )
		{
			ctrlBitmap.Visible = bShow;
			if( bShow )
                ctrlBitmap.Image = imageNew;
		}

		void DisposeBitmaps()
		{
			// Each field is set to null even when it was already null, so a second call, such as
			// Close followed by Dispose, does not dispose twice.
			if( ImageTop != null )   ImageTop.Dispose();   ImageTop	 = null;
			if( ImageRight != null ) ImageRight.Dispose(); ImageRight = null;
			if( ImageLeft != null )  ImageLeft.Dispose();  ImageLeft  = null;
		}

		void ParseInitStringForImages()
		{
			// parse
			Hashtable	parsedHashtable = new Hashtable();
			// The empty table created above is replaced by the out argument. Keys missing from the
			// init string leave the default file names in place.
			ParseInitString( InitString, out parsedHashtable );

			if( parsedHashtable.Contains( ImageTopKey ) )
				ImageTopName = Convert.ToString( parsedHashtable[ImageTopKey] );

			if( parsedHashtable.Contains( ImageLeftKey ) )
				ImageLeftName = Convert.ToString( parsedHashtable[ImageLeftKey] );

			if( parsedHashtable.Contains( ImageRightKey ) )
				ImageRightName = Convert.ToString( parsedHashtable[ImageRightKey] );
		}

		protected virtual string GetManufacturerLabel()
		{
			return "Manufacturer:";
		}
		protected virtual string GetDeviceLabel()
		{
			return "Device:";
		}
		protected virtual string GetClassificationLabel()
		{
			return "Classification:";
		}
		protected virtual string GetDTMVersionLabel()
		{
			return "DTM:";
		}
		protected virtual string GetDeviceTypeVersionLabel()
		{
			return "Device type:";
		}
		protected virtual string GetCompilationTimeLabel()
		{
			return "Compiled:";
		}
        protected virtual string GetAdditionalLabel()
        {
            return "Additional:";
        }
        protected virtual string GetSupportLabel()
        {
            return "Support:";
        }
        protected virtual string GetModelIdLabel()
        {
            return "ModelID:";
        }

		/// <summary>
		/// Each value getter follows one pattern: it sets the out text to an empty string and
		/// returns false unless SDKManager.DDInformation supports the needed interface. A false
		/// result hides the line in OnInitialized.
		/// </summary>
		protected virtual bool GetManufacturerName( out string strManufacturer )
		{
			bool Result = false;
			strManufacturer = "";

            ISDKDDInformation3 Info = SDKManager.DDInformation as ISDKDDInformation3;
            if (Info != null)
            {
                strManufacturer = Info.Manufacturer;
                Result = true;
            }
			return Result;
		}
        
		protected virtual bool GetDeviceName( out string strDevice )
		{
			bool Result = false;
			strDevice = "";

            // Uses ISDKDDInformation2, unlike the neighbouring getters, which cast to
            // ISDKDDInformation3.
            ISDKDDInformation2 Info = SDKManager.DDInformation as ISDKDDInformation2;
            if (Info != null)
            {
                strDevice = Info.DtmDescription;
                Result = true;
            }
			return Result;
		}
		
		protected virtual bool GetClassificationName( out string strClassification )
		{
			bool Result = false;
			strClassification = "";

            ISDKDDInformation3 Info = SDKManager.DDInformation as ISDKDDInformation3;
            if (Info != null)
            {
                strClassification = Info.DtmCategoryGroup;
                Result = true;
            }
			return Result;
		}
		
		protected virtual bool GetDTMVersion( out string strDTMVersion )
		{
			bool Result = false;
			strDTMVersion = "";

            ISDKDDInformation3 Info = SDKManager.DDInformation as ISDKDDInformation3;
            if (Info != null)
            {
                // Prefixes the reported version with "V", so "1.2" becomes "V1.2".
                strDTMVersion = "V" + Info.DtmVersion;
                Result = true;
            }
			return Result;
		}
        
		/// <summary>
		/// Any exception from DDInformation or DeviceID is caught, and the out value becomes null
		/// rather than empty. That is harmless because the false result keeps InitializeText from
		/// using it.
		/// </summary>
		protected virtual bool GetDeviceTypeVersion( out string strDeviceTypeVersion )
		{
			bool Result = false;
            try
            {
                strDeviceTypeVersion = "V" + SDKManager.DDInformation.DeviceID.ToString();
                Result = true;
            }
            catch
            {
                strDeviceTypeVersion = null;   
            }

			return Result;
		}
		
		protected virtual bool GetCompilationTime( out string strCompilationTime )
		{
			bool Result = false;
			strCompilationTime = "";
            ISDKDDInformation3 Info = SDKManager.DDInformation as ISDKDDInformation3;
            if (Info != null)
            {
                strCompilationTime = Info.CompilationTime;
                Result = true;
            }
			return Result;
		}

        /// <summary>
        /// Additional, Support and ModelId lines stay hidden by default; a subclass overrides these
        /// getters and returns true to show them.
        /// </summary>
        protected virtual bool GetAdditional(out string strAdditional)
        {
            strAdditional = "";
            return false;
        }

        protected virtual bool GetSupport(out string strAdditional)
        {
            strAdditional = "";
            return false;
        }


        /// <summary>
        /// Returning false hides all three footer labels in OnInitialized.
        /// </summary>
        protected virtual bool GetMetaInfo( out string strMeta1, out string strMeta2, out string strMeta3 )
		{
            strMeta1 = "This DTM was developed by ZenbeFen (c) 2012";
            strMeta2 = "DTMStudio ®";
            strMeta3 = "(c) 1999-2012 ZenbeFen GmbH";
            return true;
        }
		protected virtual string GetGroupboxText()
		{
			return String.Empty;
		}

		
		protected virtual bool GetModelId( out string strModelId )
		{
			strModelId = "";
			return false;
		}

		protected virtual string GetCloseButtonText()
		{
			return "Close";
		}

        /// <summary>
        /// Image.FromFile keeps the file open while the image lives, which is one reason the images
        /// are disposed explicitly. When the file is missing, the picture box is hidden.
        /// </summary>
        protected virtual bool GetTopImage(out Image imageTop)
		{
			bool Result = false;
			imageTop = null;
			// The bitmap for the top image is expected in the data path of the current DD
			string imageName = Path.Combine( SDKManager.DDInformation.DataPath, ImageTopName );
			if( File.Exists( imageName ) )
			{
				imageTop = Image.FromFile( imageName );
				Result = true;
			}
			return Result;
		}

        protected virtual bool GetBottomLeftImage(out Image imageBottomLeft)
		{
			bool Result = false;
			imageBottomLeft = null;
			// The bitmap for the left image is expected in the data path of the current DD
			string imageName = Path.Combine( SDKManager.DDInformation.DataPath, ImageLeftName );
			if( File.Exists( imageName ) )
			{
				imageBottomLeft = Image.FromFile( imageName );
				Result = true;
			}
			return Result;
		}

        protected virtual bool GetBottomRightImage(out Image imageBottomRight)
		{
			bool Result = false;
			imageBottomRight = null;
			// The bitmap for the right image is expected in the data path of the current DD
			string imageName = Path.Combine( SDKManager.DDInformation.DataPath, ImageRightName );
			if( File.Exists( imageName ) )
			{
				imageBottomRight = Image.FromFile( imageName );
				Result = true;
			}
			return Result;
		}

        // New Labels helper functions
        protected void SetManufacturerVisibility( bool Visible )
        {
            labelManufacturer.Visible   = Visible;
            textManufacturer.Visible    = Visible;
        }
        protected void SetDeviceVisibility(bool Visible)
        {
            labelDevice.Visible = Visible;
            textDevice.Visible  = Visible;
        }
        protected void SetClassificationVisibility(bool Visible)
        {
            labelClassification.Visible = Visible;
            textClassification.Visible  = Visible;
        }
        protected void SetDTMVisibility(bool Visible)
        {
            labelVersion.Visible = Visible;
            textVersion.Visible  = Visible;
        }
        protected void SetDDVersionVisibility(bool Visible)
        {
            labelDDVersion.Visible = Visible;
            textDDVersion.Visible  = Visible;
        }
        protected void SetCompileVisibility(bool Visible)
        {
            labelCompileTime.Visible = Visible;
            textCompileTime.Visible = Visible;
        }
        protected void SetAdditionalVisibility(bool Visible)
        {
            labelAdditional.Visible = Visible;
            textAdditional.Visible  = Visible;
        }
        protected void SetSupportVisibility( bool Visible )
        {
            labelSupport.Visible    = Visible;
            textSupport.Visible     = Visible;
        }
        protected void SetModelIdVisibility(bool Visible)
        {
            labelModelId.Visible    = Visible;
            textModelId.Visible     = Visible;
        }

        /// <summary>
        /// Only affects layout when called before OnInitialized calls RecalculateAboutBox; a
        /// negative value narrows the value column instead.
        /// </summary>
        protected void SetAboutBoxAdditionalWidth(int Extend)
        {
            _additionalWidth = Extend;
        }

        // New Labels properties

        protected string ManufacturerLabel
        {
            get { return labelManufacturer.Text; }
            set { labelManufacturer.Text = value; }
        }

        protected string ManufacturerText
        {
            get { return textManufacturer.Text; }
            set { textManufacturer.Text = value; }
        }

        protected string DeviceLabel
        {
            get { return labelDevice.Text; }
            set { labelDevice.Text = value; }
        }

        protected string DeviceText
        {
            get { return textDevice.Text; }
            set { textDevice.Text = value; }
        }

        protected string ClassificationLabel
        {
            get { return labelClassification.Text; }
            set { labelClassification.Text = value; }
        }

        protected string ClassificationText
        {
            get { return textClassification.Text; }
            set { textClassification.Text = value; }
        }

        protected string VersionLabel
        {
            get { return labelVersion.Text; }
            set { labelVersion.Text = value; }
        }

        protected string VersionText
        {
            get { return textVersion.Text; }
            set { textVersion.Text = value; }
        }

        protected string DDVersionLabel
        {
            get { return labelDDVersion.Text; }
            set { labelDDVersion.Text = value; }
        }

        protected string DDVersionText
        {
            get { return textDDVersion.Text; }
            set { textDDVersion.Text = value; }
        }

        protected string CompileTimeLabel
        {
            get { return labelCompileTime.Text; }
            set { labelCompileTime.Text = value; }
        }

        protected string CompileTimeText
        {
            get { return textCompileTime.Text; }
            set { textCompileTime.Text = value; }
        }

        protected string AdditionalLabel
        {
            get { return labelAdditional.Text; }
            set { labelAdditional.Text = value; }
        }

        protected string AdditionalText
        {
            get { return textAdditional.Text; }
            set { textAdditional.Text = value; }
        }

        protected string SupportLabel
        {
            get { return labelSupport.Text; }
            set { labelSupport.Text = value; }
        }

        protected string SupportText
        {
            get { return textSupport.Text; }
            set { textSupport.Text = value; }
        }

        protected string ModelIdLabel
        {
            get { return labelModelId.Text; }
            set { labelModelId.Text = value; }
        }

        protected string ModelIdText
        {
            get { return textModelId.Text; }
            set { textModelId.Text = value; }
        }

        /* ---------------- new properties ---------------------- */
        /* ---------------- to set Image border style ----------- */
        protected BorderStyle BottomLeftBorderStyle
        {
            get { return pictureBoxBottomLeft.BorderStyle; }
            set { pictureBoxBottomLeft.BorderStyle = value; }
        }
        // set background for bottom left image
        protected Color BottomLeftBackColor
        {
            get { return pictureBoxBottomLeft.BackColor; }
            set { pictureBoxBottomLeft.BackColor = value; }
        }

        protected BorderStyle BottomRightBorderStyle
        {
            get { return pictureBoxBottomRight.BorderStyle; }
            set { pictureBoxBottomRight.BorderStyle = value; }
        }

        protected Color BottomRightBackColor
        {
            get { return pictureBoxBottomRight.BackColor; }
            set { pictureBoxBottomRight.BackColor = value; }
        }

        /* ---------------- new properties to add 3 strings in the lowest group box ---------- */

        protected bool Meta1FontStyleBold
        {
            get { return labelMeta1.Font.Bold; }
            // Builds a new font from the current one with only Bold or Regular, so any other style
            // flags on the label are dropped.
            set { labelMeta1.Font = new System.Drawing.Font(labelMeta1.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
        protected string Meta1Text
        {
            get { return labelMeta1.Text; }
            set { labelMeta1.Text = value; }
        }
        protected bool Meta2FontStyleBold
        {
            get { return labelMeta2.Font.Bold; }
            set { labelMeta2.Font = new System.Drawing.Font(labelMeta2.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
        protected string Meta2Text
        {
            get { return labelMeta2.Text; }
            set { labelMeta2.Text = value; }
        }
        protected bool Meta3FontStyleBold
        {
            get { return labelMeta3.Font.Bold; }
            set { labelMeta3.Font = new System.Drawing.Font(labelMeta3.Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
        protected string Meta3Text
        {
            get { return labelMeta3.Text; }
            set { labelMeta3.Text = value; }
        }
        
    }
}
