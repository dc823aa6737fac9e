namespace Telbetec.FiscalPrinterService
{
	using System.Windows.Forms;

	/// <summary>
	/// The class represents a main dialog.
	/// </summary>
	internal sealed partial class MainDialogue : Form
	{
		/// <summary>
		/// The method that represents series of instructions which build for only this MainDialogue user interface for
		/// using of the service.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="ServiceFP")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="Initialisation")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="informations")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="ChDÚ")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="eKasa")]
		[global::System.Diagnostics.CodeAnalysis.
			SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId="WiFi")]
		private void InitializeComponent()
		{
			mainMenuStrip = new MenuStrip();
			menuToolStripMenuItem = new ToolStripMenuItem();
			connectionSettingsToolStripMenuItem = new ToolStripMenuItem();
			passwordSettingsToolStripMenuItem = new ToolStripMenuItem();
			toolStripMenuItem1 = new ToolStripSeparator();
			exitToolStripMenuItem = new ToolStripMenuItem();
			helpToolStripMenuItem = new ToolStripMenuItem();
			aboutToolStripMenuItem = new ToolStripMenuItem();
			mainTabControl = new TabControl();
			basicInformationTabPage = new TabPage();
			basicInformationsTableLayoutPanel = new TableLayoutPanel();
			wifiSignalQualityPictureBox = new PictureBox();
			protectedStorageUsedCapacityPictureBox = new PictureBox();
			connectionParametersTextBox = new TextBox();
			wifiSignalQualityLabel = new Label();
			uniqueNumberTextBox = new TextBox();
			protectedStorageUsedCapacityTextBox = new TextBox();
			uniqueNumberLabel = new Label();
			buildDateTimeTextBox = new TextBox();
			protocolVersionLabel = new Label();
			moduleFirmwareVersionTextBox = new TextBox();
			connectionParametersLabel = new Label();
			fiscalPrinterFirmareVersionTextBox = new TextBox();
			fiscalPrinterFirmwareVersionLabel = new Label();
			protocolVersionTextBox = new TextBox();
			serialNumberTextBox = new TextBox();
			moduleFirmwareVersionLabel = new Label();
			buildDateTimeLabel = new Label();
			protectedStorageUsedCapacityLabel = new Label();
			producerTextBox = new TextBox();
			modelTextBox = new TextBox();
			readBasicInformationsButton = new CustomControls.CheckBeforeExecutionButton();
			producerLabel = new Label();
			modelLabel = new Label();
			serialNumberLabel = new Label();
			settingsTabPage = new TabPage();
			settingsGlobalTableLayoutPanel = new TableLayoutPanel();
			saleSettingsGroupBox = new GroupBox();
			saleSettingsTableLayoutPanel = new TableLayoutPanel();
			readFinancialSettingsButton = new CustomControls.CheckBeforeExecutionButton();
			writeFinancialSettingsButton = new CustomControls.CheckBeforeExecutionButton();
			currencySymbolPositionComboBox = new ComboBox();
			currencySymbolPositionLabel = new Label();
			automaticDrawerOpeningCheckBox = new CheckBox();
			paymentRegistrationCheckBox = new CheckBox();
			currencySymbolTextBox = new TextBox();
			vatSummaryPrintingCheckBox = new CheckBox();
			currencySymbolLabel = new Label();
			dateTimeGroupBox = new GroupBox();
			dateAndTimeTableLayoutPanel = new TableLayoutPanel();
			setCustomDateTimeRadioButton = new RadioButton();
			dateLabel = new Label();
			setComputerDateTimeRadioButton = new RadioButton();
			timeLabel = new Label();
			dateDateTimePicker = new DateTimePicker();
			timeDateTimePicker = new DateTimePicker();
			readDateTimeButton = new CustomControls.CheckBeforeExecutionButton();
			setDateTimeButton = new CustomControls.CheckBeforeExecutionButton();
			testsTabPage = new TabPage();
			testsTableLayoutPanel = new TableLayoutPanel();
			printerTestsTableLayoutPanel = new TableLayoutPanel();
			displayTestButton = new CustomControls.CheckBeforeExecutionButton();
			characterPrintTestButton = new CustomControls.CheckBeforeExecutionButton();
			beeperTestButton = new CustomControls.CheckBeforeExecutionButton();
			paperCutterTestButton = new CustomControls.CheckBeforeExecutionButton();
			secondDrawerTestButton = new CustomControls.CheckBeforeExecutionButton();
			firstDrawerTestButton = new CustomControls.CheckBeforeExecutionButton();
			graphicLogoIndexListGroupBox = new GroupBox();
			graphicsLogoPrintTestTableLayoutPanel = new TableLayoutPanel();
			printGraphicsLogoButton = new CustomControls.CheckBeforeExecutionButton();
			printLogo8CheckBox = new CheckBox();
			printLogo1CheckBox = new CheckBox();
			printLogo7CheckBox = new CheckBox();
			printLogo6CheckBox = new CheckBox();
			printLogo2CheckBox = new CheckBox();
			printLogo4CheckBox = new CheckBox();
			printLogo5CheckBox = new CheckBox();
			printLogo3CheckBox = new CheckBox();
			serviceEventsTabPage = new TabPage();
			serviceEventFiredLedLabel = new Atrip.Utilities.UserInterface.LedLabel();
			scheduledServiceGroupBox = new GroupBox();
			scheduledServiceActiveLedLabel = new Atrip.Utilities.UserInterface.LedLabel();
			scheduledServiceSetDateButton = new CustomControls.CheckBeforeExecutionButton();
			scheduledServiceConfirmMessageButton = new CustomControls.CheckBeforeExecutionButton();
			scheduledServiceCurrentTimeTextBox = new TextBox();
			scheduledServiceCurrentDateLabel = new Label();
			scheduledServiceDateTimeLabel = new Label();
			scheduledServiceTimeDateTimePicker = new DateTimePicker();
			scheduledServiceDateDateTimePicker = new DateTimePicker();
			backupBatteryGroupBox = new GroupBox();
			backupBatteryServiceActiveLedLabel = new Atrip.Utilities.UserInterface.LedLabel();
			backupBatteryResetIntervalButton = new CustomControls.CheckBeforeExecutionButton();
			backupBatteryConfirmMessageButton = new CustomControls.CheckBeforeExecutionButton();
			backupBatteryLimitDaysTextBox = new TextBox();
			backupBatteryRemainingDaysTextBox = new TextBox();
			backupBatteryLimitDaysLabel = new Label();
			backupBatteryRemainingDaysLabel = new Label();
			serviceEventDescriptionTextBox = new TextBox();
			serviceEventDescriptionLabel = new Label();
			serviceEventMessageTextBox = new TextBox();
			serviceEventMessageLabel = new Label();
			readServiceEventStateButton = new CustomControls.CheckBeforeExecutionButton();
			licensesTabPage = new TabPage();
			licensesTableLayoutPanel = new TableLayoutPanel();
			readLicensesButton = new CustomControls.CheckBeforeExecutionButton();
			licensesWebBrowser = new WebBrowser();
			initialisationTabPage = new TabPage();
			initializationTableLayoutPanel = new TableLayoutPanel();
			textLogoTabControl = new TabControl();
			headerTextLogoTabPage = new TabPage();
			headerLine9TextBox = new TextBox();
			headerLine8TextBox = new TextBox();
			headerLine7TextBox = new TextBox();
			headerLine6TextBox = new TextBox();
			headerLine5TextBox = new TextBox();
			headerLine4TextBox = new TextBox();
			headerLine3TextBox = new TextBox();
			headerLine2TextBox = new TextBox();
			headerLine1TextBox = new TextBox();
			trailerTextLogoTabPage = new TabPage();
			trailerLine9TextBox = new TextBox();
			trailerLine8TextBox = new TextBox();
			trailerLine7TextBox = new TextBox();
			trailerLine6TextBox = new TextBox();
			trailerLine5TextBox = new TextBox();
			trailerLine4TextBox = new TextBox();
			trailerLine3TextBox = new TextBox();
			trailerLine2TextBox = new TextBox();
			trailerLine1TextBox = new TextBox();
			identificationDataTabPage = new TabPage();
			identificationDataDicTextBox = new TextBox();
			identificationDataIcdphTextBox = new TextBox();
			identificationDataIcoTextBox = new TextBox();
			identificationDataDicLabel = new Label();
			identificationDataIcdphLabel = new Label();
			identificationDataIcoLabel = new Label();
			identificationDataUniqueNumberTextBox = new TextBox();
			identificationDataUniqueNumberLabel = new Label();
			setFiscalModeButton = new CustomControls.CheckBeforeExecutionButton();
			printFiscalSettingsCheckBox = new CheckBox();
			setTrailerLinesButton = new CustomControls.CheckBeforeExecutionButton();
			readInitialisationSettingsButton = new CustomControls.CheckBeforeExecutionButton();
			setHeaderLinesButton = new CustomControls.CheckBeforeExecutionButton();
			updateTabPage = new TabPage();
			updateTableLayoutPanel = new TableLayoutPanel();
			getFirmwareUpdateInformationsButton = new CustomControls.CheckBeforeExecutionButton();
			firmwareUpdateRequiredByTextBox = new TextBox();
			updateFirmwareButton = new CustomControls.CheckBeforeExecutionButton();
			icmVersionGroupBox = new GroupBox();
			firmwareCurrentIcmVersionLabel = new Label();
			firmwareCurrentIcmVersionTextBox = new TextBox();
			firmwareUpdateIcmVersionTextBox = new TextBox();
			firmwareUpdateIcmVersionLabel = new Label();
			deferUpdateButton = new CustomControls.CheckBeforeExecutionButton();
			firmwareUpdateRequestIsActiveLedLabel = new Atrip.Utilities.UserInterface.LedLabel();
			fiscalPrinterFirmwareVersionGroupBox = new GroupBox();
			firmwareCurrentPrinterVersionLabel = new Label();
			firmwareCurrentPrinterVersionTextBox = new TextBox();
			firmwareUpdatePrinterVersionTextBox = new TextBox();
			firmwareUpdatePrinterVersionLabel = new Label();
			firmwareUpdateAvailableLedLabel = new Atrip.Utilities.UserInterface.LedLabel();
			deferTimeLabel = new Label();
			deferTimeNumericUpDown = new NumericUpDown();
			firmwareUpdateRequiredByLabel = new Label();
			reportsTabPage = new TabPage();
			reportTableLayoutPanel = new TableLayoutPanel();
			printDailyFinancialReportButton = new CustomControls.CheckBeforeExecutionButton();
			executeDailyReportButton = new CustomControls.CheckBeforeExecutionButton();
			retrieveUnsentMessageCountButton = new CustomControls.CheckBeforeExecutionButton();
			unsentReceiptReportGroupBox = new GroupBox();
			printUnsentReceiptRangeFromLabel = new Label();
			printUnsentReceiptRangeToLabel = new Label();
			printUnsentReceiptReportButton = new CustomControls.CheckBeforeExecutionButton();
			printUnsentReceiptRangeFromDateDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeToTimeDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeToDateDateTimePicker = new DateTimePicker();
			printUnsentReceiptRangeFromTimeDateTimePicker = new DateTimePicker();
			unsentMessagesCountPanel = new Panel();
			countOfUnsentMessagesTextBox = new TextBox();
			countOfUnsentMessagesLabel = new Label();
			registerUnsentMessagesButton = new CustomControls.CheckBeforeExecutionButton();
			serviceTabPage = new TabPage();
			sendResetPrinterCommandButton = new CustomControls.CheckBeforeExecutionButton();
			sendEndFiscalReceiptCommandButton = new CustomControls.CheckBeforeExecutionButton();
			readFiscalPrinterLogButton = new CustomControls.CheckBeforeExecutionButton();
			readPrinterStatesButton = new CustomControls.CheckBeforeExecutionButton();
			fiscalPrinterStatesGroupBox = new GroupBox();
			servicingInformationsTableLayoutPanel = new TableLayoutPanel();
			printerErrorDetailsTextBox = new TextBox();
			protectedStorageUsedCapacityServicingPictureBox = new PictureBox();
			receiptPaperNearEndTextBox = new TextBox();
			printerErrorDetailsLabel = new Label();
			receiptPaperEmptyStateTextBox = new TextBox();
			coverOpenStateTextBox = new TextBox();
			receiptPaperNearEndLabel = new Label();
			fiscalReceiptTypeTextBox = new TextBox();
			protectedStorageUsedCapacityServicingTextBox = new TextBox();
			protectedStorageUsedCapacityServicingLabel = new Label();
			receiptPaperEmptyStateLabel = new Label();
			coverOpenStateLabel = new Label();
			fiscalReceiptTypeLabel = new Label();
			trainingModeActiveStateTextBox = new TextBox();
			trainingModeActiveStateLabel = new Label();
			dayOpenedStateTextBox = new TextBox();
			dayOpenedStateLabel = new Label();
			fiscalStateTextBox = new TextBox();
			fiscalStateLabel = new Label();
			printerStateTextBox = new TextBox();
			printerStateLabel = new Label();
			bitmapsTabPage = new TabPage();
			bitmapLogosBaseTableLayoutPanel = new TableLayoutPanel();
			imageInformationsGroupBox = new GroupBox();
			bitmapInformationTableLayoutPanel = new TableLayoutPanel();
			bitmapUsedPercentTextBox = new TextBox();
			readImageInformationsButton = new CustomControls.CheckBeforeExecutionButton();
			bitmapWidthTextBox = new TextBox();
			bitmapFreeSizeLabel = new Label();
			bitmapFreeSizeTextBox = new TextBox();
			bitmapTotalSizeLabel = new Label();
			bitmapTotalSizeTextBox = new TextBox();
			bitmapUsedPercentLabel = new Label();
			bitmapWidthLabel = new Label();
			imagePictureBox = new PictureBox();
			graphicvsLogoOperationTableLayoutPanel = new TableLayoutPanel();
			loadImageButton = new Button();
			storeAllBitmapsButton = new CustomControls.CheckBeforeExecutionButton();
			clearImageButton = new CustomControls.CheckBeforeExecutionButton();
			imageDimensionsLabel = new Label();
			imageIndexNumericUpDown = new NumericUpDown();
			uploadImageButton = new CustomControls.CheckBeforeExecutionButton();
			imageIndexLabel = new Label();
			imageSizeLabel = new Label();
			imageDimensionsTextBox = new TextBox();
			imageSizeTextBox = new TextBox();
			servicingOperationsDataAndButtonTableLayoutPanel = new TableLayoutPanel();
			serviceOperationsButtonTableLayoutPanel = new TableLayoutPanel();
			mainMenuStrip.SuspendLayout();
			mainTabControl.SuspendLayout();
			basicInformationTabPage.SuspendLayout();
			basicInformationsTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)wifiSignalQualityPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)protectedStorageUsedCapacityPictureBox).BeginInit();
			settingsTabPage.SuspendLayout();
			settingsGlobalTableLayoutPanel.SuspendLayout();
			saleSettingsGroupBox.SuspendLayout();
			saleSettingsTableLayoutPanel.SuspendLayout();
			dateTimeGroupBox.SuspendLayout();
			dateAndTimeTableLayoutPanel.SuspendLayout();
			testsTabPage.SuspendLayout();
			testsTableLayoutPanel.SuspendLayout();
			printerTestsTableLayoutPanel.SuspendLayout();
			graphicLogoIndexListGroupBox.SuspendLayout();
			graphicsLogoPrintTestTableLayoutPanel.SuspendLayout();
			serviceEventsTabPage.SuspendLayout();
			scheduledServiceGroupBox.SuspendLayout();
			backupBatteryGroupBox.SuspendLayout();
			licensesTabPage.SuspendLayout();
			licensesTableLayoutPanel.SuspendLayout();
			initialisationTabPage.SuspendLayout();
			initializationTableLayoutPanel.SuspendLayout();
			textLogoTabControl.SuspendLayout();
			headerTextLogoTabPage.SuspendLayout();
			trailerTextLogoTabPage.SuspendLayout();
			identificationDataTabPage.SuspendLayout();
			updateTabPage.SuspendLayout();
			updateTableLayoutPanel.SuspendLayout();
			icmVersionGroupBox.SuspendLayout();
			fiscalPrinterFirmwareVersionGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)deferTimeNumericUpDown).BeginInit();
			reportsTabPage.SuspendLayout();
			reportTableLayoutPanel.SuspendLayout();
			unsentReceiptReportGroupBox.SuspendLayout();
			unsentMessagesCountPanel.SuspendLayout();
			serviceTabPage.SuspendLayout();
			fiscalPrinterStatesGroupBox.SuspendLayout();
			servicingInformationsTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)protectedStorageUsedCapacityServicingPictureBox).BeginInit();
			bitmapsTabPage.SuspendLayout();
			bitmapLogosBaseTableLayoutPanel.SuspendLayout();
			imageInformationsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)imagePictureBox).BeginInit();
			graphicvsLogoOperationTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)imageIndexNumericUpDown).BeginInit();
			servicingOperationsDataAndButtonTableLayoutPanel.SuspendLayout();
			serviceOperationsButtonTableLayoutPanel.SuspendLayout();
			bitmapInformationTableLayoutPanel.SuspendLayout();
			SuspendLayout();
			// 
			// mainMenuStrip
			// 
			mainMenuStrip.Items.AddRange(new ToolStripItem[] { menuToolStripMenuItem, helpToolStripMenuItem });
			mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			mainMenuStrip.Name = "mainMenuStrip";
			mainMenuStrip.Size = new System.Drawing.Size(571, 24);
			mainMenuStrip.TabIndex = 0;
			mainMenuStrip.Text = "main menu strip";
			// 
			// menuToolStripMenuItem
			// 
			menuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { connectionSettingsToolStripMenuItem, passwordSettingsToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
			menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			menuToolStripMenuItem.Text = "Menu";
			// 
			// connectionSettingsToolStripMenuItem
			// 
			connectionSettingsToolStripMenuItem.Image = Properties.Resources.connectionSettingsIcon;
			connectionSettingsToolStripMenuItem.Name = "connectionSettingsToolStripMenuItem";
			connectionSettingsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			connectionSettingsToolStripMenuItem.Text = "Connection settings...";
			connectionSettingsToolStripMenuItem.Click += ConnectionSettingsToolStripMenuItem_Click;
			// 
			// passwordSettingsToolStripMenuItem
			// 
			passwordSettingsToolStripMenuItem.Image = Properties.Resources.passwordIcon;
			passwordSettingsToolStripMenuItem.Name = "passwordSettingsToolStripMenuItem";
			passwordSettingsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			passwordSettingsToolStripMenuItem.Text = "Password settings...";
			passwordSettingsToolStripMenuItem.Visible = false;
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
			// 
			// exitToolStripMenuItem
			// 
			exitToolStripMenuItem.Image = Properties.Resources.exitIcon;
			exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			exitToolStripMenuItem.ShortcutKeys = (Keys)(Keys.F4 | Keys.Alt);
			exitToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
			exitToolStripMenuItem.Text = "Exit";
			exitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
			// 
			// helpToolStripMenuItem
			// 
			helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { aboutToolStripMenuItem });
			helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			aboutToolStripMenuItem.Image = Properties.Resources.aboutImage;
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			aboutToolStripMenuItem.Text = "About...";
			aboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
			// 
			// mainTabControl
			// 
			mainTabControl.Controls.Add(basicInformationTabPage);
			mainTabControl.Controls.Add(settingsTabPage);
			mainTabControl.Controls.Add(testsTabPage);
			mainTabControl.Controls.Add(serviceEventsTabPage);
			mainTabControl.Controls.Add(licensesTabPage);
			mainTabControl.Controls.Add(initialisationTabPage);
			mainTabControl.Controls.Add(updateTabPage);
			mainTabControl.Controls.Add(reportsTabPage);
			mainTabControl.Controls.Add(serviceTabPage);
			mainTabControl.Controls.Add(bitmapsTabPage);
			mainTabControl.Dock = DockStyle.Fill;
			mainTabControl.Location = new System.Drawing.Point(0, 24);
			mainTabControl.Multiline = true;
			mainTabControl.Name = "mainTabControl";
			mainTabControl.SelectedIndex = 0;
			mainTabControl.Size = new System.Drawing.Size(571, 330);
			mainTabControl.SizeMode = TabSizeMode.FillToRight;
			mainTabControl.TabIndex = 1;
			// 
			// basicInformationTabPage
			// 
			basicInformationTabPage.Controls.Add(basicInformationsTableLayoutPanel);
			basicInformationTabPage.Location = new System.Drawing.Point(4, 40);
			basicInformationTabPage.Name = "basicInformationTabPage";
			basicInformationTabPage.Padding = new Padding(3);
			basicInformationTabPage.Size = new System.Drawing.Size(563, 286);
			basicInformationTabPage.TabIndex = 0;
			basicInformationTabPage.Text = "Basic information";
			basicInformationTabPage.UseVisualStyleBackColor = true;
			// 
			// basicInformationsTableLayoutPanel
			// 
			basicInformationsTableLayoutPanel.ColumnCount = 4;
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			basicInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			basicInformationsTableLayoutPanel.Controls.Add(wifiSignalQualityPictureBox, 1, 10);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityPictureBox, 2, 8);
			basicInformationsTableLayoutPanel.Controls.Add(connectionParametersTextBox, 1, 9);
			basicInformationsTableLayoutPanel.Controls.Add(wifiSignalQualityLabel, 0, 10);
			basicInformationsTableLayoutPanel.Controls.Add(uniqueNumberTextBox, 1, 3);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityTextBox, 1, 8);
			basicInformationsTableLayoutPanel.Controls.Add(uniqueNumberLabel, 0, 3);
			basicInformationsTableLayoutPanel.Controls.Add(buildDateTimeTextBox, 1, 7);
			basicInformationsTableLayoutPanel.Controls.Add(protocolVersionLabel, 0, 4);
			basicInformationsTableLayoutPanel.Controls.Add(moduleFirmwareVersionTextBox, 1, 6);
			basicInformationsTableLayoutPanel.Controls.Add(connectionParametersLabel, 0, 9);
			basicInformationsTableLayoutPanel.Controls.Add(fiscalPrinterFirmareVersionTextBox, 1, 5);
			basicInformationsTableLayoutPanel.Controls.Add(fiscalPrinterFirmwareVersionLabel, 0, 5);
			basicInformationsTableLayoutPanel.Controls.Add(protocolVersionTextBox, 1, 4);
			basicInformationsTableLayoutPanel.Controls.Add(serialNumberTextBox, 1, 2);
			basicInformationsTableLayoutPanel.Controls.Add(moduleFirmwareVersionLabel, 0, 6);
			basicInformationsTableLayoutPanel.Controls.Add(buildDateTimeLabel, 0, 7);
			basicInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityLabel, 0, 8);
			basicInformationsTableLayoutPanel.Controls.Add(producerTextBox, 1, 0);
			basicInformationsTableLayoutPanel.Controls.Add(modelTextBox, 1, 1);
			basicInformationsTableLayoutPanel.Controls.Add(readBasicInformationsButton, 3, 0);
			basicInformationsTableLayoutPanel.Controls.Add(producerLabel, 0, 0);
			basicInformationsTableLayoutPanel.Controls.Add(modelLabel, 0, 1);
			basicInformationsTableLayoutPanel.Controls.Add(serialNumberLabel, 0, 2);
			basicInformationsTableLayoutPanel.Dock = DockStyle.Fill;
			basicInformationsTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			basicInformationsTableLayoutPanel.Name = "basicInformationsTableLayoutPanel";
			basicInformationsTableLayoutPanel.RowCount = 11;
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 9.473683F));
			basicInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5.263157F));
			basicInformationsTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			basicInformationsTableLayoutPanel.TabIndex = 0;
			// 
			// wifiSignalQualityPictureBox
			// 
			wifiSignalQualityPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(wifiSignalQualityPictureBox, 2);
			wifiSignalQualityPictureBox.Location = new System.Drawing.Point(188, 264);
			wifiSignalQualityPictureBox.Name = "wifiSignalQualityPictureBox";
			wifiSignalQualityPictureBox.Size = new System.Drawing.Size(285, 12);
			wifiSignalQualityPictureBox.TabIndex = 20;
			wifiSignalQualityPictureBox.TabStop = false;
			// 
			// protectedStorageUsedCapacityPictureBox
			// 
			protectedStorageUsedCapacityPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityPictureBox.Location = new System.Drawing.Point(248, 215);
			protectedStorageUsedCapacityPictureBox.Name = "protectedStorageUsedCapacityPictureBox";
			protectedStorageUsedCapacityPictureBox.Size = new System.Drawing.Size(225, 12);
			protectedStorageUsedCapacityPictureBox.TabIndex = 20;
			protectedStorageUsedCapacityPictureBox.TabStop = false;
			// 
			// connectionParametersTextBox
			// 
			connectionParametersTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(connectionParametersTextBox, 2);
			connectionParametersTextBox.Location = new System.Drawing.Point(188, 237);
			connectionParametersTextBox.Name = "connectionParametersTextBox";
			connectionParametersTextBox.ReadOnly = true;
			connectionParametersTextBox.Size = new System.Drawing.Size(285, 20);
			connectionParametersTextBox.TabIndex = 19;
			// 
			// wifiSignalQualityLabel
			// 
			wifiSignalQualityLabel.Anchor = AnchorStyles.Right;
			wifiSignalQualityLabel.AutoSize = true;
			wifiSignalQualityLabel.Location = new System.Drawing.Point(88, 263);
			wifiSignalQualityLabel.Name = "wifiSignalQualityLabel";
			wifiSignalQualityLabel.Size = new System.Drawing.Size(94, 13);
			wifiSignalQualityLabel.TabIndex = 20;
			wifiSignalQualityLabel.Text = "WiFi signal quality:";
			wifiSignalQualityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// uniqueNumberTextBox
			// 
			uniqueNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(uniqueNumberTextBox, 2);
			uniqueNumberTextBox.Location = new System.Drawing.Point(188, 81);
			uniqueNumberTextBox.Name = "uniqueNumberTextBox";
			uniqueNumberTextBox.ReadOnly = true;
			uniqueNumberTextBox.Size = new System.Drawing.Size(285, 20);
			uniqueNumberTextBox.TabIndex = 7;
			// 
			// protectedStorageUsedCapacityTextBox
			// 
			protectedStorageUsedCapacityTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityTextBox.Location = new System.Drawing.Point(188, 211);
			protectedStorageUsedCapacityTextBox.Name = "protectedStorageUsedCapacityTextBox";
			protectedStorageUsedCapacityTextBox.ReadOnly = true;
			protectedStorageUsedCapacityTextBox.Size = new System.Drawing.Size(54, 20);
			protectedStorageUsedCapacityTextBox.TabIndex = 17;
			// 
			// uniqueNumberLabel
			// 
			uniqueNumberLabel.Anchor = AnchorStyles.Right;
			uniqueNumberLabel.AutoSize = true;
			uniqueNumberLabel.Location = new System.Drawing.Point(100, 84);
			uniqueNumberLabel.Name = "uniqueNumberLabel";
			uniqueNumberLabel.Size = new System.Drawing.Size(82, 13);
			uniqueNumberLabel.TabIndex = 6;
			uniqueNumberLabel.Text = "Unique number:";
			uniqueNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buildDateTimeTextBox
			// 
			buildDateTimeTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(buildDateTimeTextBox, 2);
			buildDateTimeTextBox.Location = new System.Drawing.Point(188, 185);
			buildDateTimeTextBox.Name = "buildDateTimeTextBox";
			buildDateTimeTextBox.ReadOnly = true;
			buildDateTimeTextBox.Size = new System.Drawing.Size(285, 20);
			buildDateTimeTextBox.TabIndex = 15;
			// 
			// protocolVersionLabel
			// 
			protocolVersionLabel.Anchor = AnchorStyles.Right;
			protocolVersionLabel.AutoSize = true;
			protocolVersionLabel.Location = new System.Drawing.Point(96, 110);
			protocolVersionLabel.Name = "protocolVersionLabel";
			protocolVersionLabel.Size = new System.Drawing.Size(86, 13);
			protocolVersionLabel.TabIndex = 8;
			protocolVersionLabel.Text = "Protocol version:";
			protocolVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// moduleFirmwareVersionTextBox
			// 
			moduleFirmwareVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(moduleFirmwareVersionTextBox, 2);
			moduleFirmwareVersionTextBox.Location = new System.Drawing.Point(188, 159);
			moduleFirmwareVersionTextBox.Name = "moduleFirmwareVersionTextBox";
			moduleFirmwareVersionTextBox.ReadOnly = true;
			moduleFirmwareVersionTextBox.Size = new System.Drawing.Size(285, 20);
			moduleFirmwareVersionTextBox.TabIndex = 13;
			// 
			// connectionParametersLabel
			// 
			connectionParametersLabel.Anchor = AnchorStyles.Right;
			connectionParametersLabel.AutoSize = true;
			connectionParametersLabel.Location = new System.Drawing.Point(92, 240);
			connectionParametersLabel.Name = "connectionParametersLabel";
			connectionParametersLabel.Size = new System.Drawing.Size(90, 13);
			connectionParametersLabel.TabIndex = 18;
			connectionParametersLabel.Text = "Connection state:";
			connectionParametersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fiscalPrinterFirmareVersionTextBox
			// 
			fiscalPrinterFirmareVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(fiscalPrinterFirmareVersionTextBox, 2);
			fiscalPrinterFirmareVersionTextBox.Location = new System.Drawing.Point(188, 133);
			fiscalPrinterFirmareVersionTextBox.Name = "fiscalPrinterFirmareVersionTextBox";
			fiscalPrinterFirmareVersionTextBox.ReadOnly = true;
			fiscalPrinterFirmareVersionTextBox.Size = new System.Drawing.Size(285, 20);
			fiscalPrinterFirmareVersionTextBox.TabIndex = 11;
			// 
			// fiscalPrinterFirmwareVersionLabel
			// 
			fiscalPrinterFirmwareVersionLabel.Anchor = AnchorStyles.Right;
			fiscalPrinterFirmwareVersionLabel.AutoSize = true;
			fiscalPrinterFirmwareVersionLabel.Location = new System.Drawing.Point(80, 136);
			fiscalPrinterFirmwareVersionLabel.Name = "fiscalPrinterFirmwareVersionLabel";
			fiscalPrinterFirmwareVersionLabel.Size = new System.Drawing.Size(102, 13);
			fiscalPrinterFirmwareVersionLabel.TabIndex = 10;
			fiscalPrinterFirmwareVersionLabel.Text = "FP firmware version:";
			fiscalPrinterFirmwareVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// protocolVersionTextBox
			// 
			protocolVersionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(protocolVersionTextBox, 2);
			protocolVersionTextBox.Location = new System.Drawing.Point(188, 107);
			protocolVersionTextBox.Name = "protocolVersionTextBox";
			protocolVersionTextBox.ReadOnly = true;
			protocolVersionTextBox.Size = new System.Drawing.Size(285, 20);
			protocolVersionTextBox.TabIndex = 9;
			// 
			// serialNumberTextBox
			// 
			serialNumberTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(serialNumberTextBox, 2);
			serialNumberTextBox.Location = new System.Drawing.Point(188, 55);
			serialNumberTextBox.Name = "serialNumberTextBox";
			serialNumberTextBox.ReadOnly = true;
			serialNumberTextBox.Size = new System.Drawing.Size(285, 20);
			serialNumberTextBox.TabIndex = 5;
			// 
			// moduleFirmwareVersionLabel
			// 
			moduleFirmwareVersionLabel.Anchor = AnchorStyles.Right;
			moduleFirmwareVersionLabel.AutoSize = true;
			moduleFirmwareVersionLabel.Location = new System.Drawing.Point(74, 162);
			moduleFirmwareVersionLabel.Name = "moduleFirmwareVersionLabel";
			moduleFirmwareVersionLabel.Size = new System.Drawing.Size(108, 13);
			moduleFirmwareVersionLabel.TabIndex = 12;
			moduleFirmwareVersionLabel.Text = "ICM firmware version:";
			moduleFirmwareVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buildDateTimeLabel
			// 
			buildDateTimeLabel.Anchor = AnchorStyles.Right;
			buildDateTimeLabel.AutoSize = true;
			buildDateTimeLabel.Location = new System.Drawing.Point(82, 188);
			buildDateTimeLabel.Name = "buildDateTimeLabel";
			buildDateTimeLabel.Size = new System.Drawing.Size(100, 13);
			buildDateTimeLabel.TabIndex = 14;
			buildDateTimeLabel.Text = "Build date and time:";
			buildDateTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// protectedStorageUsedCapacityLabel
			// 
			protectedStorageUsedCapacityLabel.Anchor = AnchorStyles.Right;
			protectedStorageUsedCapacityLabel.AutoSize = true;
			protectedStorageUsedCapacityLabel.Location = new System.Drawing.Point(3, 214);
			protectedStorageUsedCapacityLabel.Name = "protectedStorageUsedCapacityLabel";
			protectedStorageUsedCapacityLabel.Size = new System.Drawing.Size(179, 13);
			protectedStorageUsedCapacityLabel.TabIndex = 16;
			protectedStorageUsedCapacityLabel.Text = "Used capacity on protected storage:";
			protectedStorageUsedCapacityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// producerTextBox
			// 
			producerTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(producerTextBox, 2);
			producerTextBox.Location = new System.Drawing.Point(188, 3);
			producerTextBox.Name = "producerTextBox";
			producerTextBox.ReadOnly = true;
			producerTextBox.Size = new System.Drawing.Size(285, 20);
			producerTextBox.TabIndex = 1;
			// 
			// modelTextBox
			// 
			modelTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			basicInformationsTableLayoutPanel.SetColumnSpan(modelTextBox, 2);
			modelTextBox.Location = new System.Drawing.Point(188, 29);
			modelTextBox.Name = "modelTextBox";
			modelTextBox.ReadOnly = true;
			modelTextBox.Size = new System.Drawing.Size(285, 20);
			modelTextBox.TabIndex = 3;
			// 
			// readBasicInformationsButton
			// 
			readBasicInformationsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			readBasicInformationsButton.Location = new System.Drawing.Point(479, 3);
			readBasicInformationsButton.Name = "readBasicInformationsButton";
			basicInformationsTableLayoutPanel.SetRowSpan(readBasicInformationsButton, 2);
			readBasicInformationsButton.Size = new System.Drawing.Size(75, 23);
			readBasicInformationsButton.TabIndex = 21;
			readBasicInformationsButton.Text = "Read";
			readBasicInformationsButton.UseVisualStyleBackColor = true;
			readBasicInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			readBasicInformationsButton.Click += ReadBasicInformationsButton_Click;
			// 
			// producerLabel
			// 
			producerLabel.Anchor = AnchorStyles.Right;
			producerLabel.AutoSize = true;
			producerLabel.Location = new System.Drawing.Point(129, 6);
			producerLabel.Name = "producerLabel";
			producerLabel.Size = new System.Drawing.Size(53, 13);
			producerLabel.TabIndex = 0;
			producerLabel.Text = "Producer:";
			producerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// modelLabel
			// 
			modelLabel.Anchor = AnchorStyles.Right;
			modelLabel.AutoSize = true;
			modelLabel.Location = new System.Drawing.Point(143, 32);
			modelLabel.Name = "modelLabel";
			modelLabel.Size = new System.Drawing.Size(39, 13);
			modelLabel.TabIndex = 2;
			modelLabel.Text = "Model:";
			modelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// serialNumberLabel
			// 
			serialNumberLabel.Anchor = AnchorStyles.Right;
			serialNumberLabel.AutoSize = true;
			serialNumberLabel.Location = new System.Drawing.Point(108, 58);
			serialNumberLabel.Name = "serialNumberLabel";
			serialNumberLabel.Size = new System.Drawing.Size(74, 13);
			serialNumberLabel.TabIndex = 4;
			serialNumberLabel.Text = "Serial number:";
			serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// settingsTabPage
			// 
			settingsTabPage.Controls.Add(settingsGlobalTableLayoutPanel);
			settingsTabPage.Location = new System.Drawing.Point(4, 40);
			settingsTabPage.Name = "settingsTabPage";
			settingsTabPage.Padding = new Padding(3);
			settingsTabPage.Size = new System.Drawing.Size(563, 286);
			settingsTabPage.TabIndex = 1;
			settingsTabPage.Text = "Settings";
			settingsTabPage.UseVisualStyleBackColor = true;
			// 
			// settingsGlobalTableLayoutPanel
			// 
			settingsGlobalTableLayoutPanel.ColumnCount = 2;
			settingsGlobalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.Controls.Add(saleSettingsGroupBox, 0, 0);
			settingsGlobalTableLayoutPanel.Controls.Add(dateTimeGroupBox, 1, 0);
			settingsGlobalTableLayoutPanel.Dock = DockStyle.Fill;
			settingsGlobalTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			settingsGlobalTableLayoutPanel.Name = "settingsGlobalTableLayoutPanel";
			settingsGlobalTableLayoutPanel.RowCount = 1;
			settingsGlobalTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			settingsGlobalTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			settingsGlobalTableLayoutPanel.TabIndex = 2;
			// 
			// saleSettingsGroupBox
			// 
			saleSettingsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			saleSettingsGroupBox.Controls.Add(saleSettingsTableLayoutPanel);
			saleSettingsGroupBox.Location = new System.Drawing.Point(3, 3);
			saleSettingsGroupBox.Name = "saleSettingsGroupBox";
			saleSettingsGroupBox.Size = new System.Drawing.Size(272, 274);
			saleSettingsGroupBox.TabIndex = 0;
			saleSettingsGroupBox.TabStop = false;
			saleSettingsGroupBox.Text = "Sale settings";
			// 
			// saleSettingsTableLayoutPanel
			// 
			saleSettingsTableLayoutPanel.ColumnCount = 2;
			saleSettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			saleSettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			saleSettingsTableLayoutPanel.Controls.Add(readFinancialSettingsButton, 0, 7);
			saleSettingsTableLayoutPanel.Controls.Add(writeFinancialSettingsButton, 1, 7);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolPositionComboBox, 0, 6);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolPositionLabel, 0, 5);
			saleSettingsTableLayoutPanel.Controls.Add(automaticDrawerOpeningCheckBox, 0, 2);
			saleSettingsTableLayoutPanel.Controls.Add(paymentRegistrationCheckBox, 0, 0);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolTextBox, 0, 4);
			saleSettingsTableLayoutPanel.Controls.Add(vatSummaryPrintingCheckBox, 0, 1);
			saleSettingsTableLayoutPanel.Controls.Add(currencySymbolLabel, 0, 3);
			saleSettingsTableLayoutPanel.Dock = DockStyle.Fill;
			saleSettingsTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			saleSettingsTableLayoutPanel.Name = "saleSettingsTableLayoutPanel";
			saleSettingsTableLayoutPanel.RowCount = 8;
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			saleSettingsTableLayoutPanel.Size = new System.Drawing.Size(266, 255);
			saleSettingsTableLayoutPanel.TabIndex = 9;
			// 
			// readFinancialSettingsButton
			// 
			readFinancialSettingsButton.Anchor = AnchorStyles.Left;
			readFinancialSettingsButton.Location = new System.Drawing.Point(3, 224);
			readFinancialSettingsButton.Name = "readFinancialSettingsButton";
			readFinancialSettingsButton.Size = new System.Drawing.Size(75, 23);
			readFinancialSettingsButton.TabIndex = 7;
			readFinancialSettingsButton.Text = "Read";
			readFinancialSettingsButton.UseVisualStyleBackColor = true;
			readFinancialSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			readFinancialSettingsButton.Click += ReadFinancialSettingsButton_Click;
			// 
			// writeFinancialSettingsButton
			// 
			writeFinancialSettingsButton.Anchor = AnchorStyles.Right;
			writeFinancialSettingsButton.Location = new System.Drawing.Point(188, 224);
			writeFinancialSettingsButton.Name = "writeFinancialSettingsButton";
			writeFinancialSettingsButton.Size = new System.Drawing.Size(75, 23);
			writeFinancialSettingsButton.TabIndex = 8;
			writeFinancialSettingsButton.Text = "Set";
			writeFinancialSettingsButton.UseVisualStyleBackColor = true;
			writeFinancialSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			writeFinancialSettingsButton.Click += WriteFiscalSettingsButton_Click;
			// 
			// currencySymbolPositionComboBox
			// 
			currencySymbolPositionComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolPositionComboBox, 2);
			currencySymbolPositionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			currencySymbolPositionComboBox.Enabled = false;
			currencySymbolPositionComboBox.FormattingEnabled = true;
			currencySymbolPositionComboBox.Location = new System.Drawing.Point(3, 189);
			currencySymbolPositionComboBox.Name = "currencySymbolPositionComboBox";
			currencySymbolPositionComboBox.Size = new System.Drawing.Size(260, 21);
			currencySymbolPositionComboBox.TabIndex = 6;
			// 
			// currencySymbolPositionLabel
			// 
			currencySymbolPositionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			currencySymbolPositionLabel.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolPositionLabel, 2);
			currencySymbolPositionLabel.Location = new System.Drawing.Point(3, 173);
			currencySymbolPositionLabel.Name = "currencySymbolPositionLabel";
			currencySymbolPositionLabel.Size = new System.Drawing.Size(123, 13);
			currencySymbolPositionLabel.TabIndex = 5;
			currencySymbolPositionLabel.Text = "Currency symbol position";
			// 
			// automaticDrawerOpeningCheckBox
			// 
			automaticDrawerOpeningCheckBox.Anchor = AnchorStyles.Left;
			automaticDrawerOpeningCheckBox.AutoSize = true;
			automaticDrawerOpeningCheckBox.Checked = true;
			automaticDrawerOpeningCheckBox.CheckState = CheckState.Checked;
			saleSettingsTableLayoutPanel.SetColumnSpan(automaticDrawerOpeningCheckBox, 2);
			automaticDrawerOpeningCheckBox.Location = new System.Drawing.Point(3, 69);
			automaticDrawerOpeningCheckBox.Name = "automaticDrawerOpeningCheckBox";
			automaticDrawerOpeningCheckBox.Size = new System.Drawing.Size(149, 17);
			automaticDrawerOpeningCheckBox.TabIndex = 2;
			automaticDrawerOpeningCheckBox.Text = "Automatic drawer opening";
			automaticDrawerOpeningCheckBox.UseVisualStyleBackColor = true;
			// 
			// paymentRegistrationCheckBox
			// 
			paymentRegistrationCheckBox.Anchor = AnchorStyles.Left;
			paymentRegistrationCheckBox.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(paymentRegistrationCheckBox, 2);
			paymentRegistrationCheckBox.Location = new System.Drawing.Point(3, 7);
			paymentRegistrationCheckBox.Name = "paymentRegistrationCheckBox";
			paymentRegistrationCheckBox.Size = new System.Drawing.Size(121, 17);
			paymentRegistrationCheckBox.TabIndex = 0;
			paymentRegistrationCheckBox.Text = "Payment registration";
			paymentRegistrationCheckBox.UseVisualStyleBackColor = true;
			// 
			// currencySymbolTextBox
			// 
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolTextBox, 2);
			currencySymbolTextBox.Location = new System.Drawing.Point(3, 127);
			currencySymbolTextBox.Name = "currencySymbolTextBox";
			currencySymbolTextBox.ReadOnly = true;
			currencySymbolTextBox.Size = new System.Drawing.Size(75, 20);
			currencySymbolTextBox.TabIndex = 4;
			// 
			// vatSummaryPrintingCheckBox
			// 
			vatSummaryPrintingCheckBox.Anchor = AnchorStyles.Left;
			vatSummaryPrintingCheckBox.AutoSize = true;
			vatSummaryPrintingCheckBox.Checked = true;
			vatSummaryPrintingCheckBox.CheckState = CheckState.Checked;
			saleSettingsTableLayoutPanel.SetColumnSpan(vatSummaryPrintingCheckBox, 2);
			vatSummaryPrintingCheckBox.Location = new System.Drawing.Point(3, 38);
			vatSummaryPrintingCheckBox.Name = "vatSummaryPrintingCheckBox";
			vatSummaryPrintingCheckBox.Size = new System.Drawing.Size(123, 17);
			vatSummaryPrintingCheckBox.TabIndex = 1;
			vatSummaryPrintingCheckBox.Text = "Vat summary printing";
			vatSummaryPrintingCheckBox.UseVisualStyleBackColor = true;
			// 
			// currencySymbolLabel
			// 
			currencySymbolLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			currencySymbolLabel.AutoSize = true;
			saleSettingsTableLayoutPanel.SetColumnSpan(currencySymbolLabel, 2);
			currencySymbolLabel.Location = new System.Drawing.Point(3, 111);
			currencySymbolLabel.Name = "currencySymbolLabel";
			currencySymbolLabel.Size = new System.Drawing.Size(84, 13);
			currencySymbolLabel.TabIndex = 3;
			currencySymbolLabel.Text = "Currency symbol";
			// 
			// dateTimeGroupBox
			// 
			dateTimeGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dateTimeGroupBox.Controls.Add(dateAndTimeTableLayoutPanel);
			dateTimeGroupBox.Location = new System.Drawing.Point(281, 3);
			dateTimeGroupBox.Name = "dateTimeGroupBox";
			dateTimeGroupBox.Size = new System.Drawing.Size(273, 274);
			dateTimeGroupBox.TabIndex = 1;
			dateTimeGroupBox.TabStop = false;
			dateTimeGroupBox.Text = "Date and time";
			// 
			// dateAndTimeTableLayoutPanel
			// 
			dateAndTimeTableLayoutPanel.ColumnCount = 2;
			dateAndTimeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			dateAndTimeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			dateAndTimeTableLayoutPanel.Controls.Add(setCustomDateTimeRadioButton, 0, 1);
			dateAndTimeTableLayoutPanel.Controls.Add(dateLabel, 0, 2);
			dateAndTimeTableLayoutPanel.Controls.Add(setComputerDateTimeRadioButton, 0, 0);
			dateAndTimeTableLayoutPanel.Controls.Add(timeLabel, 0, 4);
			dateAndTimeTableLayoutPanel.Controls.Add(dateDateTimePicker, 0, 3);
			dateAndTimeTableLayoutPanel.Controls.Add(timeDateTimePicker, 0, 5);
			dateAndTimeTableLayoutPanel.Controls.Add(readDateTimeButton, 0, 7);
			dateAndTimeTableLayoutPanel.Controls.Add(setDateTimeButton, 1, 7);
			dateAndTimeTableLayoutPanel.Dock = DockStyle.Fill;
			dateAndTimeTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			dateAndTimeTableLayoutPanel.Name = "dateAndTimeTableLayoutPanel";
			dateAndTimeTableLayoutPanel.RowCount = 8;
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.49953F));
			dateAndTimeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 12.50328F));
			dateAndTimeTableLayoutPanel.Size = new System.Drawing.Size(267, 255);
			dateAndTimeTableLayoutPanel.TabIndex = 8;
			// 
			// setCustomDateTimeRadioButton
			// 
			setCustomDateTimeRadioButton.Anchor = AnchorStyles.Left;
			setCustomDateTimeRadioButton.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(setCustomDateTimeRadioButton, 2);
			setCustomDateTimeRadioButton.Location = new System.Drawing.Point(3, 38);
			setCustomDateTimeRadioButton.Name = "setCustomDateTimeRadioButton";
			setCustomDateTimeRadioButton.Size = new System.Drawing.Size(145, 17);
			setCustomDateTimeRadioButton.TabIndex = 1;
			setCustomDateTimeRadioButton.Text = "Set custom date and time";
			setCustomDateTimeRadioButton.UseVisualStyleBackColor = true;
			setCustomDateTimeRadioButton.CheckedChanged += DateTimeSettingsChanged;
			// 
			// dateLabel
			// 
			dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			dateLabel.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(dateLabel, 2);
			dateLabel.Enabled = false;
			dateLabel.Location = new System.Drawing.Point(3, 80);
			dateLabel.Name = "dateLabel";
			dateLabel.Size = new System.Drawing.Size(30, 13);
			dateLabel.TabIndex = 2;
			dateLabel.Text = "Date";
			// 
			// setComputerDateTimeRadioButton
			// 
			setComputerDateTimeRadioButton.Anchor = AnchorStyles.Left;
			setComputerDateTimeRadioButton.AutoSize = true;
			setComputerDateTimeRadioButton.Checked = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(setComputerDateTimeRadioButton, 2);
			setComputerDateTimeRadioButton.Location = new System.Drawing.Point(3, 7);
			setComputerDateTimeRadioButton.Name = "setComputerDateTimeRadioButton";
			setComputerDateTimeRadioButton.Size = new System.Drawing.Size(148, 17);
			setComputerDateTimeRadioButton.TabIndex = 0;
			setComputerDateTimeRadioButton.TabStop = true;
			setComputerDateTimeRadioButton.Text = "Set date and time from PC";
			setComputerDateTimeRadioButton.UseVisualStyleBackColor = true;
			setComputerDateTimeRadioButton.CheckedChanged += DateTimeSettingsChanged;
			// 
			// timeLabel
			// 
			timeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			timeLabel.AutoSize = true;
			dateAndTimeTableLayoutPanel.SetColumnSpan(timeLabel, 2);
			timeLabel.Enabled = false;
			timeLabel.Location = new System.Drawing.Point(3, 142);
			timeLabel.Name = "timeLabel";
			timeLabel.Size = new System.Drawing.Size(30, 13);
			timeLabel.TabIndex = 4;
			timeLabel.Text = "Time";
			// 
			// dateDateTimePicker
			// 
			dateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			dateAndTimeTableLayoutPanel.SetColumnSpan(dateDateTimePicker, 2);
			dateDateTimePicker.Enabled = false;
			dateDateTimePicker.Location = new System.Drawing.Point(3, 96);
			dateDateTimePicker.Name = "dateDateTimePicker";
			dateDateTimePicker.Size = new System.Drawing.Size(261, 20);
			dateDateTimePicker.TabIndex = 3;
			dateDateTimePicker.ValueChanged += DateTimeSettingsChanged;
			// 
			// timeDateTimePicker
			// 
			timeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			timeDateTimePicker.Enabled = false;
			timeDateTimePicker.Format = DateTimePickerFormat.Time;
			timeDateTimePicker.Location = new System.Drawing.Point(3, 158);
			timeDateTimePicker.Name = "timeDateTimePicker";
			timeDateTimePicker.ShowUpDown = true;
			timeDateTimePicker.Size = new System.Drawing.Size(127, 20);
			timeDateTimePicker.TabIndex = 5;
			timeDateTimePicker.ValueChanged += DateTimeSettingsChanged;
			// 
			// readDateTimeButton
			// 
			readDateTimeButton.Anchor = AnchorStyles.Left;
			readDateTimeButton.Location = new System.Drawing.Point(3, 224);
			readDateTimeButton.Name = "readDateTimeButton";
			readDateTimeButton.Size = new System.Drawing.Size(75, 23);
			readDateTimeButton.TabIndex = 6;
			readDateTimeButton.Text = "Read";
			readDateTimeButton.UseVisualStyleBackColor = true;
			readDateTimeButton.CheckBeforeExecution += CheckBeforeExecution;
			readDateTimeButton.Click += ReadDateTimeButton_Click;
			// 
			// setDateTimeButton
			// 
			setDateTimeButton.Anchor = AnchorStyles.Right;
			setDateTimeButton.Location = new System.Drawing.Point(189, 224);
			setDateTimeButton.Name = "setDateTimeButton";
			setDateTimeButton.Size = new System.Drawing.Size(75, 23);
			setDateTimeButton.TabIndex = 7;
			setDateTimeButton.Text = "Set";
			setDateTimeButton.UseVisualStyleBackColor = true;
			setDateTimeButton.CheckBeforeExecution += CheckBeforeExecution;
			setDateTimeButton.Click += SetDateTimeButton_Click;
			// 
			// testsTabPage
			// 
			testsTabPage.Controls.Add(testsTableLayoutPanel);
			testsTabPage.Location = new System.Drawing.Point(4, 40);
			testsTabPage.Name = "testsTabPage";
			testsTabPage.Padding = new Padding(3);
			testsTabPage.Size = new System.Drawing.Size(563, 286);
			testsTabPage.TabIndex = 2;
			testsTabPage.Text = "Tests";
			testsTabPage.UseVisualStyleBackColor = true;
			// 
			// testsTableLayoutPanel
			// 
			testsTableLayoutPanel.ColumnCount = 2;
			testsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.Controls.Add(printerTestsTableLayoutPanel, 0, 0);
			testsTableLayoutPanel.Controls.Add(graphicLogoIndexListGroupBox, 1, 0);
			testsTableLayoutPanel.Dock = DockStyle.Fill;
			testsTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			testsTableLayoutPanel.Name = "testsTableLayoutPanel";
			testsTableLayoutPanel.RowCount = 1;
			testsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			testsTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			testsTableLayoutPanel.TabIndex = 7;
			// 
			// printerTestsTableLayoutPanel
			// 
			printerTestsTableLayoutPanel.ColumnCount = 1;
			printerTestsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			printerTestsTableLayoutPanel.Controls.Add(displayTestButton, 0, 0);
			printerTestsTableLayoutPanel.Controls.Add(characterPrintTestButton, 0, 1);
			printerTestsTableLayoutPanel.Controls.Add(beeperTestButton, 0, 2);
			printerTestsTableLayoutPanel.Controls.Add(paperCutterTestButton, 0, 3);
			printerTestsTableLayoutPanel.Controls.Add(secondDrawerTestButton, 0, 5);
			printerTestsTableLayoutPanel.Controls.Add(firstDrawerTestButton, 0, 4);
			printerTestsTableLayoutPanel.Dock = DockStyle.Fill;
			printerTestsTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			printerTestsTableLayoutPanel.Name = "printerTestsTableLayoutPanel";
			printerTestsTableLayoutPanel.RowCount = 6;
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
			printerTestsTableLayoutPanel.Size = new System.Drawing.Size(272, 274);
			printerTestsTableLayoutPanel.TabIndex = 0;
			// 
			// displayTestButton
			// 
			displayTestButton.Anchor = AnchorStyles.None;
			displayTestButton.Location = new System.Drawing.Point(27, 11);
			displayTestButton.Name = "displayTestButton";
			displayTestButton.Size = new System.Drawing.Size(217, 23);
			displayTestButton.TabIndex = 0;
			displayTestButton.Text = "Test display";
			displayTestButton.UseVisualStyleBackColor = true;
			displayTestButton.CheckBeforeExecution += CheckBeforeExecution;
			displayTestButton.Click += DisplayTestButton_Click;
			// 
			// characterPrintTestButton
			// 
			characterPrintTestButton.Anchor = AnchorStyles.None;
			characterPrintTestButton.Location = new System.Drawing.Point(27, 56);
			characterPrintTestButton.Name = "characterPrintTestButton";
			characterPrintTestButton.Size = new System.Drawing.Size(217, 23);
			characterPrintTestButton.TabIndex = 1;
			characterPrintTestButton.Text = "Character printing test";
			characterPrintTestButton.UseVisualStyleBackColor = true;
			characterPrintTestButton.CheckBeforeExecution += CheckBeforeExecution;
			characterPrintTestButton.Click += CharacterPrintTestButton_Click;
			// 
			// beeperTestButton
			// 
			beeperTestButton.Anchor = AnchorStyles.None;
			beeperTestButton.Location = new System.Drawing.Point(27, 101);
			beeperTestButton.Name = "beeperTestButton";
			beeperTestButton.Size = new System.Drawing.Size(217, 23);
			beeperTestButton.TabIndex = 2;
			beeperTestButton.Text = "Beep";
			beeperTestButton.UseVisualStyleBackColor = true;
			beeperTestButton.CheckBeforeExecution += CheckBeforeExecution;
			beeperTestButton.Click += SimpleCommandButton_Click;
			// 
			// paperCutterTestButton
			// 
			paperCutterTestButton.Anchor = AnchorStyles.None;
			paperCutterTestButton.Location = new System.Drawing.Point(27, 146);
			paperCutterTestButton.Name = "paperCutterTestButton";
			paperCutterTestButton.Size = new System.Drawing.Size(217, 23);
			paperCutterTestButton.TabIndex = 3;
			paperCutterTestButton.Text = "Cut paper";
			paperCutterTestButton.UseVisualStyleBackColor = true;
			paperCutterTestButton.CheckBeforeExecution += CheckBeforeExecution;
			paperCutterTestButton.Click += SimpleCommandButton_Click;
			// 
			// secondDrawerTestButton
			// 
			secondDrawerTestButton.Anchor = AnchorStyles.None;
			secondDrawerTestButton.Location = new System.Drawing.Point(27, 238);
			secondDrawerTestButton.Name = "secondDrawerTestButton";
			secondDrawerTestButton.Size = new System.Drawing.Size(217, 23);
			secondDrawerTestButton.TabIndex = 5;
			secondDrawerTestButton.Text = "Open drawer 2";
			secondDrawerTestButton.UseVisualStyleBackColor = true;
			secondDrawerTestButton.CheckBeforeExecution += CheckBeforeExecution;
			secondDrawerTestButton.Click += OpenDrawerButton_Click;
			// 
			// firstDrawerTestButton
			// 
			firstDrawerTestButton.Anchor = AnchorStyles.None;
			firstDrawerTestButton.Location = new System.Drawing.Point(27, 191);
			firstDrawerTestButton.Name = "firstDrawerTestButton";
			firstDrawerTestButton.Size = new System.Drawing.Size(217, 23);
			firstDrawerTestButton.TabIndex = 4;
			firstDrawerTestButton.Text = "Open drawer 1";
			firstDrawerTestButton.UseVisualStyleBackColor = true;
			firstDrawerTestButton.CheckBeforeExecution += CheckBeforeExecution;
			firstDrawerTestButton.Click += OpenDrawerButton_Click;
			// 
			// graphicLogoIndexListGroupBox
			// 
			graphicLogoIndexListGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			graphicLogoIndexListGroupBox.Controls.Add(graphicsLogoPrintTestTableLayoutPanel);
			graphicLogoIndexListGroupBox.Location = new System.Drawing.Point(281, 3);
			graphicLogoIndexListGroupBox.Name = "graphicLogoIndexListGroupBox";
			graphicLogoIndexListGroupBox.Size = new System.Drawing.Size(273, 274);
			graphicLogoIndexListGroupBox.TabIndex = 1;
			graphicLogoIndexListGroupBox.TabStop = false;
			graphicLogoIndexListGroupBox.Text = "Graphics logo printing test";
			// 
			// graphicsLogoPrintTestTableLayoutPanel
			// 
			graphicsLogoPrintTestTableLayoutPanel.ColumnCount = 1;
			graphicsLogoPrintTestTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printGraphicsLogoButton, 0, 8);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo8CheckBox, 0, 7);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo1CheckBox, 0, 0);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo7CheckBox, 0, 6);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo6CheckBox, 0, 5);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo2CheckBox, 0, 1);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo4CheckBox, 0, 3);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo5CheckBox, 0, 4);
			graphicsLogoPrintTestTableLayoutPanel.Controls.Add(printLogo3CheckBox, 0, 2);
			graphicsLogoPrintTestTableLayoutPanel.Dock = DockStyle.Fill;
			graphicsLogoPrintTestTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			graphicsLogoPrintTestTableLayoutPanel.Name = "graphicsLogoPrintTestTableLayoutPanel";
			graphicsLogoPrintTestTableLayoutPanel.RowCount = 9;
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicsLogoPrintTestTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			graphicsLogoPrintTestTableLayoutPanel.Size = new System.Drawing.Size(267, 255);
			graphicsLogoPrintTestTableLayoutPanel.TabIndex = 0;
			// 
			// printGraphicsLogoButton
			// 
			printGraphicsLogoButton.Anchor = AnchorStyles.Left;
			printGraphicsLogoButton.Enabled = false;
			printGraphicsLogoButton.Location = new System.Drawing.Point(3, 216);
			printGraphicsLogoButton.Name = "printGraphicsLogoButton";
			printGraphicsLogoButton.Size = new System.Drawing.Size(136, 23);
			printGraphicsLogoButton.TabIndex = 8;
			printGraphicsLogoButton.Text = "Print graphics logo";
			printGraphicsLogoButton.UseVisualStyleBackColor = true;
			printGraphicsLogoButton.CheckBeforeExecution += CheckBeforeExecution;
			printGraphicsLogoButton.Click += PrintGraphicsLogoButton_Click;
			// 
			// printLogo8CheckBox
			// 
			printLogo8CheckBox.Anchor = AnchorStyles.Left;
			printLogo8CheckBox.AutoSize = true;
			printLogo8CheckBox.Location = new System.Drawing.Point(3, 179);
			printLogo8CheckBox.Name = "printLogo8CheckBox";
			printLogo8CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo8CheckBox.TabIndex = 7;
			printLogo8CheckBox.Text = "Logo 8";
			printLogo8CheckBox.UseVisualStyleBackColor = true;
			printLogo8CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo1CheckBox
			// 
			printLogo1CheckBox.Anchor = AnchorStyles.Left;
			printLogo1CheckBox.AutoSize = true;
			printLogo1CheckBox.Location = new System.Drawing.Point(3, 4);
			printLogo1CheckBox.Name = "printLogo1CheckBox";
			printLogo1CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo1CheckBox.TabIndex = 0;
			printLogo1CheckBox.Text = "Logo 1";
			printLogo1CheckBox.UseVisualStyleBackColor = true;
			printLogo1CheckBox.CheckedChanged += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo7CheckBox
			// 
			printLogo7CheckBox.Anchor = AnchorStyles.Left;
			printLogo7CheckBox.AutoSize = true;
			printLogo7CheckBox.Location = new System.Drawing.Point(3, 154);
			printLogo7CheckBox.Name = "printLogo7CheckBox";
			printLogo7CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo7CheckBox.TabIndex = 6;
			printLogo7CheckBox.Text = "Logo 7";
			printLogo7CheckBox.UseVisualStyleBackColor = true;
			printLogo7CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo6CheckBox
			// 
			printLogo6CheckBox.Anchor = AnchorStyles.Left;
			printLogo6CheckBox.AutoSize = true;
			printLogo6CheckBox.Location = new System.Drawing.Point(3, 129);
			printLogo6CheckBox.Name = "printLogo6CheckBox";
			printLogo6CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo6CheckBox.TabIndex = 5;
			printLogo6CheckBox.Text = "Logo 6";
			printLogo6CheckBox.UseVisualStyleBackColor = true;
			printLogo6CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo2CheckBox
			// 
			printLogo2CheckBox.Anchor = AnchorStyles.Left;
			printLogo2CheckBox.AutoSize = true;
			printLogo2CheckBox.Location = new System.Drawing.Point(3, 29);
			printLogo2CheckBox.Name = "printLogo2CheckBox";
			printLogo2CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo2CheckBox.TabIndex = 1;
			printLogo2CheckBox.Text = "Logo 2";
			printLogo2CheckBox.UseVisualStyleBackColor = true;
			printLogo2CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo4CheckBox
			// 
			printLogo4CheckBox.Anchor = AnchorStyles.Left;
			printLogo4CheckBox.AutoSize = true;
			printLogo4CheckBox.Location = new System.Drawing.Point(3, 79);
			printLogo4CheckBox.Name = "printLogo4CheckBox";
			printLogo4CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo4CheckBox.TabIndex = 3;
			printLogo4CheckBox.Text = "Logo 4";
			printLogo4CheckBox.UseVisualStyleBackColor = true;
			printLogo4CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo5CheckBox
			// 
			printLogo5CheckBox.Anchor = AnchorStyles.Left;
			printLogo5CheckBox.AutoSize = true;
			printLogo5CheckBox.Location = new System.Drawing.Point(3, 104);
			printLogo5CheckBox.Name = "printLogo5CheckBox";
			printLogo5CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo5CheckBox.TabIndex = 4;
			printLogo5CheckBox.Text = "Logo 5";
			printLogo5CheckBox.UseVisualStyleBackColor = true;
			printLogo5CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// printLogo3CheckBox
			// 
			printLogo3CheckBox.Anchor = AnchorStyles.Left;
			printLogo3CheckBox.AutoSize = true;
			printLogo3CheckBox.Location = new System.Drawing.Point(3, 54);
			printLogo3CheckBox.Name = "printLogo3CheckBox";
			printLogo3CheckBox.Size = new System.Drawing.Size(59, 17);
			printLogo3CheckBox.TabIndex = 2;
			printLogo3CheckBox.Text = "Logo 3";
			printLogo3CheckBox.UseVisualStyleBackColor = true;
			printLogo3CheckBox.Click += PrintLogoIndexCheckBox_CheckedChanged;
			// 
			// serviceEventsTabPage
			// 
			serviceEventsTabPage.Controls.Add(serviceEventFiredLedLabel);
			serviceEventsTabPage.Controls.Add(scheduledServiceGroupBox);
			serviceEventsTabPage.Controls.Add(backupBatteryGroupBox);
			serviceEventsTabPage.Controls.Add(serviceEventDescriptionTextBox);
			serviceEventsTabPage.Controls.Add(serviceEventDescriptionLabel);
			serviceEventsTabPage.Controls.Add(serviceEventMessageTextBox);
			serviceEventsTabPage.Controls.Add(serviceEventMessageLabel);
			serviceEventsTabPage.Controls.Add(readServiceEventStateButton);
			serviceEventsTabPage.Location = new System.Drawing.Point(4, 40);
			serviceEventsTabPage.Name = "serviceEventsTabPage";
			serviceEventsTabPage.Padding = new Padding(3);
			serviceEventsTabPage.Size = new System.Drawing.Size(563, 286);
			serviceEventsTabPage.TabIndex = 3;
			serviceEventsTabPage.Text = "Service events";
			serviceEventsTabPage.UseVisualStyleBackColor = true;
			// 
			// serviceEventFiredLedLabel
			// 
			serviceEventFiredLedLabel.AutoSize = true;
			serviceEventFiredLedLabel.Enabled = false;
			serviceEventFiredLedLabel.LedColour = System.Drawing.Color.Red;
			serviceEventFiredLedLabel.LedEnabled = false;
			serviceEventFiredLedLabel.Location = new System.Drawing.Point(89, 11);
			serviceEventFiredLedLabel.Name = "serviceEventFiredLedLabel";
			serviceEventFiredLedLabel.Padding = new Padding(26, 0, 0, 0);
			serviceEventFiredLedLabel.Size = new System.Drawing.Size(161, 13);
			serviceEventFiredLedLabel.TabIndex = 1;
			serviceEventFiredLedLabel.Text = "Service event is active";
			// 
			// scheduledServiceGroupBox
			// 
			scheduledServiceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			scheduledServiceGroupBox.Controls.Add(scheduledServiceActiveLedLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceSetDateButton);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceConfirmMessageButton);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceCurrentTimeTextBox);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceCurrentDateLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceDateTimeLabel);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceTimeDateTimePicker);
			scheduledServiceGroupBox.Controls.Add(scheduledServiceDateDateTimePicker);
			scheduledServiceGroupBox.Enabled = false;
			scheduledServiceGroupBox.Location = new System.Drawing.Point(8, 35);
			scheduledServiceGroupBox.Name = "scheduledServiceGroupBox";
			scheduledServiceGroupBox.Size = new System.Drawing.Size(333, 135);
			scheduledServiceGroupBox.TabIndex = 2;
			scheduledServiceGroupBox.TabStop = false;
			scheduledServiceGroupBox.Text = "Scheduled service";
			// 
			// scheduledServiceActiveLedLabel
			// 
			scheduledServiceActiveLedLabel.AutoSize = true;
			scheduledServiceActiveLedLabel.Enabled = false;
			scheduledServiceActiveLedLabel.LedColour = System.Drawing.Color.Red;
			scheduledServiceActiveLedLabel.LedEnabled = false;
			scheduledServiceActiveLedLabel.Location = new System.Drawing.Point(6, 20);
			scheduledServiceActiveLedLabel.Name = "scheduledServiceActiveLedLabel";
			scheduledServiceActiveLedLabel.Padding = new Padding(26, 0, 0, 0);
			scheduledServiceActiveLedLabel.Size = new System.Drawing.Size(83, 13);
			scheduledServiceActiveLedLabel.TabIndex = 0;
			scheduledServiceActiveLedLabel.Text = "Active";
			// 
			// scheduledServiceSetDateButton
			// 
			scheduledServiceSetDateButton.Enabled = false;
			scheduledServiceSetDateButton.Location = new System.Drawing.Point(229, 99);
			scheduledServiceSetDateButton.Name = "scheduledServiceSetDateButton";
			scheduledServiceSetDateButton.Size = new System.Drawing.Size(98, 23);
			scheduledServiceSetDateButton.TabIndex = 7;
			scheduledServiceSetDateButton.Text = "Set new date";
			scheduledServiceSetDateButton.UseVisualStyleBackColor = true;
			scheduledServiceSetDateButton.CheckBeforeExecution += CheckBeforeExecution;
			scheduledServiceSetDateButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// scheduledServiceConfirmMessageButton
			// 
			scheduledServiceConfirmMessageButton.Enabled = false;
			scheduledServiceConfirmMessageButton.Location = new System.Drawing.Point(229, 54);
			scheduledServiceConfirmMessageButton.Name = "scheduledServiceConfirmMessageButton";
			scheduledServiceConfirmMessageButton.Size = new System.Drawing.Size(98, 23);
			scheduledServiceConfirmMessageButton.TabIndex = 6;
			scheduledServiceConfirmMessageButton.Text = "Confirm";
			scheduledServiceConfirmMessageButton.UseVisualStyleBackColor = true;
			scheduledServiceConfirmMessageButton.CheckBeforeExecution += CheckBeforeExecution;
			scheduledServiceConfirmMessageButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// scheduledServiceCurrentTimeTextBox
			// 
			scheduledServiceCurrentTimeTextBox.Location = new System.Drawing.Point(8, 57);
			scheduledServiceCurrentTimeTextBox.Name = "scheduledServiceCurrentTimeTextBox";
			scheduledServiceCurrentTimeTextBox.ReadOnly = true;
			scheduledServiceCurrentTimeTextBox.Size = new System.Drawing.Size(215, 20);
			scheduledServiceCurrentTimeTextBox.TabIndex = 2;
			// 
			// scheduledServiceCurrentDateLabel
			// 
			scheduledServiceCurrentDateLabel.AutoSize = true;
			scheduledServiceCurrentDateLabel.Location = new System.Drawing.Point(6, 41);
			scheduledServiceCurrentDateLabel.Name = "scheduledServiceCurrentDateLabel";
			scheduledServiceCurrentDateLabel.Size = new System.Drawing.Size(108, 13);
			scheduledServiceCurrentDateLabel.TabIndex = 1;
			scheduledServiceCurrentDateLabel.Text = "Current date and time";
			// 
			// scheduledServiceDateTimeLabel
			// 
			scheduledServiceDateTimeLabel.AutoSize = true;
			scheduledServiceDateTimeLabel.Location = new System.Drawing.Point(6, 83);
			scheduledServiceDateTimeLabel.Name = "scheduledServiceDateTimeLabel";
			scheduledServiceDateTimeLabel.Size = new System.Drawing.Size(162, 13);
			scheduledServiceDateTimeLabel.TabIndex = 3;
			scheduledServiceDateTimeLabel.Text = "Scheduled service date and time";
			// 
			// scheduledServiceTimeDateTimePicker
			// 
			scheduledServiceTimeDateTimePicker.CustomFormat = "HH:mm";
			scheduledServiceTimeDateTimePicker.Enabled = false;
			scheduledServiceTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			scheduledServiceTimeDateTimePicker.Location = new System.Drawing.Point(163, 100);
			scheduledServiceTimeDateTimePicker.Name = "scheduledServiceTimeDateTimePicker";
			scheduledServiceTimeDateTimePicker.ShowUpDown = true;
			scheduledServiceTimeDateTimePicker.Size = new System.Drawing.Size(60, 20);
			scheduledServiceTimeDateTimePicker.TabIndex = 5;
			// 
			// scheduledServiceDateDateTimePicker
			// 
			scheduledServiceDateDateTimePicker.Checked = false;
			scheduledServiceDateDateTimePicker.Enabled = false;
			scheduledServiceDateDateTimePicker.Format = DateTimePickerFormat.Short;
			scheduledServiceDateDateTimePicker.Location = new System.Drawing.Point(9, 99);
			scheduledServiceDateDateTimePicker.Name = "scheduledServiceDateDateTimePicker";
			scheduledServiceDateDateTimePicker.ShowCheckBox = true;
			scheduledServiceDateDateTimePicker.Size = new System.Drawing.Size(148, 20);
			scheduledServiceDateDateTimePicker.TabIndex = 4;
			scheduledServiceDateDateTimePicker.ValueChanged += ScheduledServiceDateDateTimePicker_ValueChanged;
			// 
			// backupBatteryGroupBox
			// 
			backupBatteryGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			backupBatteryGroupBox.Controls.Add(backupBatteryServiceActiveLedLabel);
			backupBatteryGroupBox.Controls.Add(backupBatteryResetIntervalButton);
			backupBatteryGroupBox.Controls.Add(backupBatteryConfirmMessageButton);
			backupBatteryGroupBox.Controls.Add(backupBatteryLimitDaysTextBox);
			backupBatteryGroupBox.Controls.Add(backupBatteryRemainingDaysTextBox);
			backupBatteryGroupBox.Controls.Add(backupBatteryLimitDaysLabel);
			backupBatteryGroupBox.Controls.Add(backupBatteryRemainingDaysLabel);
			backupBatteryGroupBox.Enabled = false;
			backupBatteryGroupBox.Location = new System.Drawing.Point(347, 35);
			backupBatteryGroupBox.Name = "backupBatteryGroupBox";
			backupBatteryGroupBox.Size = new System.Drawing.Size(208, 135);
			backupBatteryGroupBox.TabIndex = 3;
			backupBatteryGroupBox.TabStop = false;
			backupBatteryGroupBox.Text = "Backup battery";
			// 
			// backupBatteryServiceActiveLedLabel
			// 
			backupBatteryServiceActiveLedLabel.AutoSize = true;
			backupBatteryServiceActiveLedLabel.Enabled = false;
			backupBatteryServiceActiveLedLabel.LedColour = System.Drawing.Color.Red;
			backupBatteryServiceActiveLedLabel.LedEnabled = false;
			backupBatteryServiceActiveLedLabel.Location = new System.Drawing.Point(6, 20);
			backupBatteryServiceActiveLedLabel.Name = "backupBatteryServiceActiveLedLabel";
			backupBatteryServiceActiveLedLabel.Padding = new Padding(26, 0, 0, 0);
			backupBatteryServiceActiveLedLabel.Size = new System.Drawing.Size(83, 13);
			backupBatteryServiceActiveLedLabel.TabIndex = 0;
			backupBatteryServiceActiveLedLabel.Text = "Active";
			// 
			// backupBatteryResetIntervalButton
			// 
			backupBatteryResetIntervalButton.Enabled = false;
			backupBatteryResetIntervalButton.Location = new System.Drawing.Point(104, 100);
			backupBatteryResetIntervalButton.Name = "backupBatteryResetIntervalButton";
			backupBatteryResetIntervalButton.Size = new System.Drawing.Size(98, 23);
			backupBatteryResetIntervalButton.TabIndex = 6;
			backupBatteryResetIntervalButton.Text = "Reset interval";
			backupBatteryResetIntervalButton.UseVisualStyleBackColor = true;
			backupBatteryResetIntervalButton.CheckBeforeExecution += CheckBeforeExecution;
			backupBatteryResetIntervalButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// backupBatteryConfirmMessageButton
			// 
			backupBatteryConfirmMessageButton.Enabled = false;
			backupBatteryConfirmMessageButton.Location = new System.Drawing.Point(104, 58);
			backupBatteryConfirmMessageButton.Name = "backupBatteryConfirmMessageButton";
			backupBatteryConfirmMessageButton.Size = new System.Drawing.Size(98, 23);
			backupBatteryConfirmMessageButton.TabIndex = 5;
			backupBatteryConfirmMessageButton.Text = "Confirm";
			backupBatteryConfirmMessageButton.UseVisualStyleBackColor = true;
			backupBatteryConfirmMessageButton.CheckBeforeExecution += CheckBeforeExecution;
			backupBatteryConfirmMessageButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// backupBatteryLimitDaysTextBox
			// 
			backupBatteryLimitDaysTextBox.Location = new System.Drawing.Point(6, 102);
			backupBatteryLimitDaysTextBox.Name = "backupBatteryLimitDaysTextBox";
			backupBatteryLimitDaysTextBox.ReadOnly = true;
			backupBatteryLimitDaysTextBox.Size = new System.Drawing.Size(92, 20);
			backupBatteryLimitDaysTextBox.TabIndex = 4;
			// 
			// backupBatteryRemainingDaysTextBox
			// 
			backupBatteryRemainingDaysTextBox.Location = new System.Drawing.Point(6, 60);
			backupBatteryRemainingDaysTextBox.Name = "backupBatteryRemainingDaysTextBox";
			backupBatteryRemainingDaysTextBox.ReadOnly = true;
			backupBatteryRemainingDaysTextBox.Size = new System.Drawing.Size(92, 20);
			backupBatteryRemainingDaysTextBox.TabIndex = 2;
			// 
			// backupBatteryLimitDaysLabel
			// 
			backupBatteryLimitDaysLabel.AutoSize = true;
			backupBatteryLimitDaysLabel.Location = new System.Drawing.Point(6, 86);
			backupBatteryLimitDaysLabel.Name = "backupBatteryLimitDaysLabel";
			backupBatteryLimitDaysLabel.Size = new System.Drawing.Size(57, 13);
			backupBatteryLimitDaysLabel.TabIndex = 3;
			backupBatteryLimitDaysLabel.Text = "Limit value";
			// 
			// backupBatteryRemainingDaysLabel
			// 
			backupBatteryRemainingDaysLabel.AutoSize = true;
			backupBatteryRemainingDaysLabel.Location = new System.Drawing.Point(6, 44);
			backupBatteryRemainingDaysLabel.Name = "backupBatteryRemainingDaysLabel";
			backupBatteryRemainingDaysLabel.Size = new System.Drawing.Size(82, 13);
			backupBatteryRemainingDaysLabel.TabIndex = 1;
			backupBatteryRemainingDaysLabel.Text = "Remaining days";
			// 
			// serviceEventDescriptionTextBox
			// 
			serviceEventDescriptionTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			serviceEventDescriptionTextBox.Location = new System.Drawing.Point(7, 234);
			serviceEventDescriptionTextBox.Name = "serviceEventDescriptionTextBox";
			serviceEventDescriptionTextBox.ReadOnly = true;
			serviceEventDescriptionTextBox.Size = new System.Drawing.Size(548, 20);
			serviceEventDescriptionTextBox.TabIndex = 7;
			// 
			// serviceEventDescriptionLabel
			// 
			serviceEventDescriptionLabel.AutoSize = true;
			serviceEventDescriptionLabel.Location = new System.Drawing.Point(5, 218);
			serviceEventDescriptionLabel.Name = "serviceEventDescriptionLabel";
			serviceEventDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			serviceEventDescriptionLabel.TabIndex = 6;
			serviceEventDescriptionLabel.Text = "Description";
			// 
			// serviceEventMessageTextBox
			// 
			serviceEventMessageTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			serviceEventMessageTextBox.Location = new System.Drawing.Point(8, 191);
			serviceEventMessageTextBox.Name = "serviceEventMessageTextBox";
			serviceEventMessageTextBox.ReadOnly = true;
			serviceEventMessageTextBox.Size = new System.Drawing.Size(547, 20);
			serviceEventMessageTextBox.TabIndex = 5;
			// 
			// serviceEventMessageLabel
			// 
			serviceEventMessageLabel.AutoSize = true;
			serviceEventMessageLabel.Location = new System.Drawing.Point(5, 175);
			serviceEventMessageLabel.Name = "serviceEventMessageLabel";
			serviceEventMessageLabel.Size = new System.Drawing.Size(50, 13);
			serviceEventMessageLabel.TabIndex = 4;
			serviceEventMessageLabel.Text = "Message";
			// 
			// readServiceEventStateButton
			// 
			readServiceEventStateButton.Location = new System.Drawing.Point(8, 6);
			readServiceEventStateButton.Name = "readServiceEventStateButton";
			readServiceEventStateButton.Size = new System.Drawing.Size(75, 23);
			readServiceEventStateButton.TabIndex = 0;
			readServiceEventStateButton.Text = "Read";
			readServiceEventStateButton.UseVisualStyleBackColor = true;
			readServiceEventStateButton.CheckBeforeExecution += CheckBeforeExecution;
			readServiceEventStateButton.Click += ProcessServiceEventStateButton_Click;
			// 
			// licensesTabPage
			// 
			licensesTabPage.Controls.Add(licensesTableLayoutPanel);
			licensesTabPage.Location = new System.Drawing.Point(4, 40);
			licensesTabPage.Name = "licensesTabPage";
			licensesTabPage.Padding = new Padding(3);
			licensesTabPage.Size = new System.Drawing.Size(563, 286);
			licensesTabPage.TabIndex = 9;
			licensesTabPage.Text = "Licenses";
			licensesTabPage.UseVisualStyleBackColor = true;
			// 
			// licensesTableLayoutPanel
			// 
			licensesTableLayoutPanel.ColumnCount = 1;
			licensesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			licensesTableLayoutPanel.Controls.Add(readLicensesButton, 0, 0);
			licensesTableLayoutPanel.Controls.Add(licensesWebBrowser, 0, 1);
			licensesTableLayoutPanel.Dock = DockStyle.Fill;
			licensesTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			licensesTableLayoutPanel.Name = "licensesTableLayoutPanel";
			licensesTableLayoutPanel.RowCount = 2;
			licensesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
			licensesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 85F));
			licensesTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			licensesTableLayoutPanel.TabIndex = 0;
			// 
			// readLicensesButton
			// 
			readLicensesButton.Anchor = AnchorStyles.Left;
			readLicensesButton.Location = new System.Drawing.Point(3, 9);
			readLicensesButton.Name = "readLicensesButton";
			readLicensesButton.Size = new System.Drawing.Size(167, 23);
			readLicensesButton.TabIndex = 0;
			readLicensesButton.Text = "Read Licenses";
			readLicensesButton.UseVisualStyleBackColor = true;
			readLicensesButton.CheckBeforeExecution += CheckBeforeExecution;
			readLicensesButton.Click += ReadLicensesButton_Click;
			// 
			// licensesWebBrowser
			// 
			licensesWebBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			licensesWebBrowser.Location = new System.Drawing.Point(3, 45);
			licensesWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			licensesWebBrowser.Name = "licensesWebBrowser";
			licensesWebBrowser.Size = new System.Drawing.Size(551, 232);
			licensesWebBrowser.TabIndex = 1;
			// 
			// initialisationTabPage
			// 
			initialisationTabPage.Controls.Add(initializationTableLayoutPanel);
			initialisationTabPage.Location = new System.Drawing.Point(4, 40);
			initialisationTabPage.Name = "initialisationTabPage";
			initialisationTabPage.Padding = new Padding(3);
			initialisationTabPage.Size = new System.Drawing.Size(563, 286);
			initialisationTabPage.TabIndex = 4;
			initialisationTabPage.Text = "Initialisation";
			initialisationTabPage.UseVisualStyleBackColor = true;
			// 
			// initializationTableLayoutPanel
			// 
			initializationTableLayoutPanel.ColumnCount = 2;
			initializationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			initializationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			initializationTableLayoutPanel.Controls.Add(textLogoTabControl, 0, 0);
			initializationTableLayoutPanel.Controls.Add(setFiscalModeButton, 1, 9);
			initializationTableLayoutPanel.Controls.Add(printFiscalSettingsCheckBox, 1, 8);
			initializationTableLayoutPanel.Controls.Add(setTrailerLinesButton, 1, 3);
			initializationTableLayoutPanel.Controls.Add(readInitialisationSettingsButton, 1, 0);
			initializationTableLayoutPanel.Controls.Add(setHeaderLinesButton, 1, 2);
			initializationTableLayoutPanel.Dock = DockStyle.Fill;
			initializationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			initializationTableLayoutPanel.Name = "initializationTableLayoutPanel";
			initializationTableLayoutPanel.RowCount = 10;
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.RowStyles.Add(new RowStyle());
			initializationTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			initializationTableLayoutPanel.TabIndex = 0;
			// 
			// textLogoTabControl
			// 
			textLogoTabControl.Controls.Add(headerTextLogoTabPage);
			textLogoTabControl.Controls.Add(trailerTextLogoTabPage);
			textLogoTabControl.Controls.Add(identificationDataTabPage);
			textLogoTabControl.Dock = DockStyle.Fill;
			textLogoTabControl.Location = new System.Drawing.Point(3, 3);
			textLogoTabControl.Multiline = true;
			textLogoTabControl.Name = "textLogoTabControl";
			initializationTableLayoutPanel.SetRowSpan(textLogoTabControl, 10);
			textLogoTabControl.SelectedIndex = 0;
			textLogoTabControl.Size = new System.Drawing.Size(387, 274);
			textLogoTabControl.TabIndex = 5;
			textLogoTabControl.SelectedIndexChanged += TextLogoParameterChanged;
			// 
			// headerTextLogoTabPage
			// 
			headerTextLogoTabPage.Controls.Add(headerLine9TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine8TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine7TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine6TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine5TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine4TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine3TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine2TextBox);
			headerTextLogoTabPage.Controls.Add(headerLine1TextBox);
			headerTextLogoTabPage.Location = new System.Drawing.Point(4, 22);
			headerTextLogoTabPage.Name = "headerTextLogoTabPage";
			headerTextLogoTabPage.Padding = new Padding(3);
			headerTextLogoTabPage.Size = new System.Drawing.Size(379, 248);
			headerTextLogoTabPage.TabIndex = 0;
			headerTextLogoTabPage.Text = "Header";
			headerTextLogoTabPage.UseVisualStyleBackColor = true;
			// 
			// headerLine9TextBox
			// 
			headerLine9TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine9TextBox.Location = new System.Drawing.Point(6, 214);
			headerLine9TextBox.MaxLength = 80;
			headerLine9TextBox.Name = "headerLine9TextBox";
			headerLine9TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine9TextBox.TabIndex = 8;
			headerLine9TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine8TextBox
			// 
			headerLine8TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine8TextBox.Location = new System.Drawing.Point(6, 188);
			headerLine8TextBox.MaxLength = 80;
			headerLine8TextBox.Name = "headerLine8TextBox";
			headerLine8TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine8TextBox.TabIndex = 7;
			headerLine8TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine7TextBox
			// 
			headerLine7TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine7TextBox.Location = new System.Drawing.Point(6, 162);
			headerLine7TextBox.MaxLength = 80;
			headerLine7TextBox.Name = "headerLine7TextBox";
			headerLine7TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine7TextBox.TabIndex = 6;
			headerLine7TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine6TextBox
			// 
			headerLine6TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine6TextBox.Location = new System.Drawing.Point(6, 136);
			headerLine6TextBox.MaxLength = 80;
			headerLine6TextBox.Name = "headerLine6TextBox";
			headerLine6TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine6TextBox.TabIndex = 5;
			headerLine6TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine5TextBox
			// 
			headerLine5TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine5TextBox.Location = new System.Drawing.Point(6, 110);
			headerLine5TextBox.MaxLength = 80;
			headerLine5TextBox.Name = "headerLine5TextBox";
			headerLine5TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine5TextBox.TabIndex = 4;
			headerLine5TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine4TextBox
			// 
			headerLine4TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine4TextBox.Location = new System.Drawing.Point(6, 84);
			headerLine4TextBox.MaxLength = 80;
			headerLine4TextBox.Name = "headerLine4TextBox";
			headerLine4TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine4TextBox.TabIndex = 3;
			headerLine4TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine3TextBox
			// 
			headerLine3TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine3TextBox.Location = new System.Drawing.Point(6, 58);
			headerLine3TextBox.MaxLength = 80;
			headerLine3TextBox.Name = "headerLine3TextBox";
			headerLine3TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine3TextBox.TabIndex = 2;
			headerLine3TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine2TextBox
			// 
			headerLine2TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine2TextBox.Location = new System.Drawing.Point(6, 32);
			headerLine2TextBox.MaxLength = 80;
			headerLine2TextBox.Name = "headerLine2TextBox";
			headerLine2TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine2TextBox.TabIndex = 1;
			headerLine2TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// headerLine1TextBox
			// 
			headerLine1TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			headerLine1TextBox.Location = new System.Drawing.Point(6, 6);
			headerLine1TextBox.MaxLength = 80;
			headerLine1TextBox.Name = "headerLine1TextBox";
			headerLine1TextBox.Size = new System.Drawing.Size(367, 20);
			headerLine1TextBox.TabIndex = 0;
			headerLine1TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerTextLogoTabPage
			// 
			trailerTextLogoTabPage.Controls.Add(trailerLine9TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine8TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine7TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine6TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine5TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine4TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine3TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine2TextBox);
			trailerTextLogoTabPage.Controls.Add(trailerLine1TextBox);
			trailerTextLogoTabPage.Location = new System.Drawing.Point(4, 22);
			trailerTextLogoTabPage.Name = "trailerTextLogoTabPage";
			trailerTextLogoTabPage.Padding = new Padding(3);
			trailerTextLogoTabPage.Size = new System.Drawing.Size(379, 248);
			trailerTextLogoTabPage.TabIndex = 1;
			trailerTextLogoTabPage.Text = "Trailer";
			trailerTextLogoTabPage.UseVisualStyleBackColor = true;
			// 
			// trailerLine9TextBox
			// 
			trailerLine9TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine9TextBox.Location = new System.Drawing.Point(6, 214);
			trailerLine9TextBox.MaxLength = 80;
			trailerLine9TextBox.Name = "trailerLine9TextBox";
			trailerLine9TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine9TextBox.TabIndex = 17;
			trailerLine9TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine8TextBox
			// 
			trailerLine8TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine8TextBox.Location = new System.Drawing.Point(6, 188);
			trailerLine8TextBox.MaxLength = 80;
			trailerLine8TextBox.Name = "trailerLine8TextBox";
			trailerLine8TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine8TextBox.TabIndex = 16;
			trailerLine8TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine7TextBox
			// 
			trailerLine7TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine7TextBox.Location = new System.Drawing.Point(6, 162);
			trailerLine7TextBox.MaxLength = 80;
			trailerLine7TextBox.Name = "trailerLine7TextBox";
			trailerLine7TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine7TextBox.TabIndex = 15;
			trailerLine7TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine6TextBox
			// 
			trailerLine6TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine6TextBox.Location = new System.Drawing.Point(6, 136);
			trailerLine6TextBox.MaxLength = 80;
			trailerLine6TextBox.Name = "trailerLine6TextBox";
			trailerLine6TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine6TextBox.TabIndex = 14;
			trailerLine6TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine5TextBox
			// 
			trailerLine5TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine5TextBox.Location = new System.Drawing.Point(6, 110);
			trailerLine5TextBox.MaxLength = 80;
			trailerLine5TextBox.Name = "trailerLine5TextBox";
			trailerLine5TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine5TextBox.TabIndex = 13;
			trailerLine5TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine4TextBox
			// 
			trailerLine4TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine4TextBox.Location = new System.Drawing.Point(6, 84);
			trailerLine4TextBox.MaxLength = 80;
			trailerLine4TextBox.Name = "trailerLine4TextBox";
			trailerLine4TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine4TextBox.TabIndex = 12;
			trailerLine4TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine3TextBox
			// 
			trailerLine3TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine3TextBox.Location = new System.Drawing.Point(6, 58);
			trailerLine3TextBox.MaxLength = 80;
			trailerLine3TextBox.Name = "trailerLine3TextBox";
			trailerLine3TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine3TextBox.TabIndex = 11;
			trailerLine3TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine2TextBox
			// 
			trailerLine2TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine2TextBox.Location = new System.Drawing.Point(6, 32);
			trailerLine2TextBox.MaxLength = 80;
			trailerLine2TextBox.Name = "trailerLine2TextBox";
			trailerLine2TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine2TextBox.TabIndex = 10;
			trailerLine2TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// trailerLine1TextBox
			// 
			trailerLine1TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			trailerLine1TextBox.Location = new System.Drawing.Point(6, 6);
			trailerLine1TextBox.MaxLength = 80;
			trailerLine1TextBox.Name = "trailerLine1TextBox";
			trailerLine1TextBox.Size = new System.Drawing.Size(367, 20);
			trailerLine1TextBox.TabIndex = 9;
			trailerLine1TextBox.TextChanged += LogoLine_TextChanged;
			// 
			// identificationDataTabPage
			// 
			identificationDataTabPage.Controls.Add(identificationDataDicTextBox);
			identificationDataTabPage.Controls.Add(identificationDataIcdphTextBox);
			identificationDataTabPage.Controls.Add(identificationDataIcoTextBox);
			identificationDataTabPage.Controls.Add(identificationDataDicLabel);
			identificationDataTabPage.Controls.Add(identificationDataIcdphLabel);
			identificationDataTabPage.Controls.Add(identificationDataIcoLabel);
			identificationDataTabPage.Controls.Add(identificationDataUniqueNumberTextBox);
			identificationDataTabPage.Controls.Add(identificationDataUniqueNumberLabel);
			identificationDataTabPage.Location = new System.Drawing.Point(4, 22);
			identificationDataTabPage.Name = "identificationDataTabPage";
			identificationDataTabPage.Padding = new Padding(3);
			identificationDataTabPage.Size = new System.Drawing.Size(379, 248);
			identificationDataTabPage.TabIndex = 2;
			identificationDataTabPage.Text = "Identification data";
			identificationDataTabPage.UseVisualStyleBackColor = true;
			// 
			// identificationDataDicTextBox
			// 
			identificationDataDicTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataDicTextBox.Location = new System.Drawing.Point(6, 192);
			identificationDataDicTextBox.Name = "identificationDataDicTextBox";
			identificationDataDicTextBox.ReadOnly = true;
			identificationDataDicTextBox.Size = new System.Drawing.Size(367, 20);
			identificationDataDicTextBox.TabIndex = 7;
			// 
			// identificationDataIcdphTextBox
			// 
			identificationDataIcdphTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataIcdphTextBox.Location = new System.Drawing.Point(6, 136);
			identificationDataIcdphTextBox.Name = "identificationDataIcdphTextBox";
			identificationDataIcdphTextBox.ReadOnly = true;
			identificationDataIcdphTextBox.Size = new System.Drawing.Size(367, 20);
			identificationDataIcdphTextBox.TabIndex = 5;
			// 
			// identificationDataIcoTextBox
			// 
			identificationDataIcoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataIcoTextBox.Location = new System.Drawing.Point(6, 77);
			identificationDataIcoTextBox.Name = "identificationDataIcoTextBox";
			identificationDataIcoTextBox.ReadOnly = true;
			identificationDataIcoTextBox.Size = new System.Drawing.Size(367, 20);
			identificationDataIcoTextBox.TabIndex = 3;
			// 
			// identificationDataDicLabel
			// 
			identificationDataDicLabel.AutoSize = true;
			identificationDataDicLabel.Location = new System.Drawing.Point(6, 176);
			identificationDataDicLabel.Name = "identificationDataDicLabel";
			identificationDataDicLabel.Size = new System.Drawing.Size(25, 13);
			identificationDataDicLabel.TabIndex = 6;
			identificationDataDicLabel.Text = "DIČ";
			// 
			// identificationDataIcdphLabel
			// 
			identificationDataIcdphLabel.AutoSize = true;
			identificationDataIcdphLabel.Location = new System.Drawing.Point(6, 120);
			identificationDataIcdphLabel.Name = "identificationDataIcdphLabel";
			identificationDataIcdphLabel.Size = new System.Drawing.Size(43, 13);
			identificationDataIcdphLabel.TabIndex = 4;
			identificationDataIcdphLabel.Text = "IČ DPH";
			// 
			// identificationDataIcoLabel
			// 
			identificationDataIcoLabel.AutoSize = true;
			identificationDataIcoLabel.Location = new System.Drawing.Point(6, 61);
			identificationDataIcoLabel.Name = "identificationDataIcoLabel";
			identificationDataIcoLabel.Size = new System.Drawing.Size(25, 13);
			identificationDataIcoLabel.TabIndex = 2;
			identificationDataIcoLabel.Text = "IČO";
			// 
			// identificationDataUniqueNumberTextBox
			// 
			identificationDataUniqueNumberTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			identificationDataUniqueNumberTextBox.Location = new System.Drawing.Point(6, 22);
			identificationDataUniqueNumberTextBox.Name = "identificationDataUniqueNumberTextBox";
			identificationDataUniqueNumberTextBox.ReadOnly = true;
			identificationDataUniqueNumberTextBox.Size = new System.Drawing.Size(367, 20);
			identificationDataUniqueNumberTextBox.TabIndex = 1;
			// 
			// identificationDataUniqueNumberLabel
			// 
			identificationDataUniqueNumberLabel.AutoSize = true;
			identificationDataUniqueNumberLabel.Location = new System.Drawing.Point(6, 6);
			identificationDataUniqueNumberLabel.Name = "identificationDataUniqueNumberLabel";
			identificationDataUniqueNumberLabel.Size = new System.Drawing.Size(79, 13);
			identificationDataUniqueNumberLabel.TabIndex = 0;
			identificationDataUniqueNumberLabel.Text = "Unique number";
			// 
			// setFiscalModeButton
			// 
			setFiscalModeButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setFiscalModeButton.Location = new System.Drawing.Point(396, 253);
			setFiscalModeButton.Name = "setFiscalModeButton";
			setFiscalModeButton.Size = new System.Drawing.Size(158, 23);
			setFiscalModeButton.TabIndex = 4;
			setFiscalModeButton.Text = "Set fiscal mode";
			setFiscalModeButton.UseVisualStyleBackColor = true;
			setFiscalModeButton.CheckBeforeExecution += CheckBeforeExecution;
			setFiscalModeButton.Click += FiscalModeButton_Click;
			// 
			// printFiscalSettingsCheckBox
			// 
			printFiscalSettingsCheckBox.Anchor = AnchorStyles.Left;
			printFiscalSettingsCheckBox.AutoSize = true;
			printFiscalSettingsCheckBox.Location = new System.Drawing.Point(396, 230);
			printFiscalSettingsCheckBox.Name = "printFiscalSettingsCheckBox";
			printFiscalSettingsCheckBox.Size = new System.Drawing.Size(47, 17);
			printFiscalSettingsCheckBox.TabIndex = 3;
			printFiscalSettingsCheckBox.Text = "Print";
			printFiscalSettingsCheckBox.UseVisualStyleBackColor = true;
			printFiscalSettingsCheckBox.Visible = false;
			// 
			// setTrailerLinesButton
			// 
			setTrailerLinesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setTrailerLinesButton.Enabled = false;
			setTrailerLinesButton.Location = new System.Drawing.Point(396, 89);
			setTrailerLinesButton.Name = "setTrailerLinesButton";
			setTrailerLinesButton.Size = new System.Drawing.Size(158, 23);
			setTrailerLinesButton.TabIndex = 2;
			setTrailerLinesButton.Text = "Set trailer";
			setTrailerLinesButton.UseVisualStyleBackColor = true;
			setTrailerLinesButton.CheckBeforeExecution += CheckBeforeExecution;
			setTrailerLinesButton.Click += SetTextLogoLinesButton_Click;
			// 
			// readInitialisationSettingsButton
			// 
			readInitialisationSettingsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			readInitialisationSettingsButton.Location = new System.Drawing.Point(396, 3);
			readInitialisationSettingsButton.Name = "readInitialisationSettingsButton";
			readInitialisationSettingsButton.Size = new System.Drawing.Size(158, 23);
			readInitialisationSettingsButton.TabIndex = 0;
			readInitialisationSettingsButton.Text = "Read settings";
			readInitialisationSettingsButton.UseVisualStyleBackColor = true;
			readInitialisationSettingsButton.CheckBeforeExecution += CheckBeforeExecution;
			readInitialisationSettingsButton.Click += FiscalModeButton_Click;
			//
			// setHeaderLinesButton
			//
			setHeaderLinesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			setHeaderLinesButton.Enabled = false;
			setHeaderLinesButton.Location = new System.Drawing.Point(396, 60);
			setHeaderLinesButton.Name = "setHeaderLinesButton";
			setHeaderLinesButton.Size = new System.Drawing.Size(158, 23);
			setHeaderLinesButton.TabIndex = 1;
			setHeaderLinesButton.Text = "Set header";
			setHeaderLinesButton.UseVisualStyleBackColor = true;
			setHeaderLinesButton.CheckBeforeExecution += CheckBeforeExecution;
			setHeaderLinesButton.Click += SetTextLogoLinesButton_Click;
			// 
			// updateTabPage
			// 
			updateTabPage.Controls.Add(updateTableLayoutPanel);
			updateTabPage.Location = new System.Drawing.Point(4, 40);
			updateTabPage.Name = "updateTabPage";
			updateTabPage.Padding = new Padding(3);
			updateTabPage.Size = new System.Drawing.Size(563, 286);
			updateTabPage.TabIndex = 5;
			updateTabPage.Text = "Firmware update";
			updateTabPage.UseVisualStyleBackColor = true;
			// 
			// updateTableLayoutPanel
			// 
			updateTableLayoutPanel.ColumnCount = 3;
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
			updateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
			updateTableLayoutPanel.Controls.Add(getFirmwareUpdateInformationsButton, 0, 0);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequiredByTextBox, 0, 4);
			updateTableLayoutPanel.Controls.Add(updateFirmwareButton, 2, 6);
			updateTableLayoutPanel.Controls.Add(icmVersionGroupBox, 0, 6);
			updateTableLayoutPanel.Controls.Add(deferUpdateButton, 2, 4);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequestIsActiveLedLabel, 0, 2);
			updateTableLayoutPanel.Controls.Add(fiscalPrinterFirmwareVersionGroupBox, 0, 5);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateAvailableLedLabel, 0, 1);
			updateTableLayoutPanel.Controls.Add(deferTimeLabel, 2, 2);
			updateTableLayoutPanel.Controls.Add(deferTimeNumericUpDown, 2, 3);
			updateTableLayoutPanel.Controls.Add(firmwareUpdateRequiredByLabel, 0, 3);
			updateTableLayoutPanel.Dock = DockStyle.Fill;
			updateTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			updateTableLayoutPanel.Name = "updateTableLayoutPanel";
			updateTableLayoutPanel.RowCount = 7;
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
			updateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
			updateTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			updateTableLayoutPanel.TabIndex = 9;
			// 
			// getFirmwareUpdateInformationsButton
			// 
			getFirmwareUpdateInformationsButton.Anchor = AnchorStyles.Left;
			getFirmwareUpdateInformationsButton.Location = new System.Drawing.Point(3, 3);
			getFirmwareUpdateInformationsButton.Name = "getFirmwareUpdateInformationsButton";
			getFirmwareUpdateInformationsButton.Size = new System.Drawing.Size(107, 23);
			getFirmwareUpdateInformationsButton.TabIndex = 0;
			getFirmwareUpdateInformationsButton.Text = "Get informations";
			getFirmwareUpdateInformationsButton.UseVisualStyleBackColor = true;
			getFirmwareUpdateInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			getFirmwareUpdateInformationsButton.Click += GetFirmwareUpdateInformationsButton_Click;
			// 
			// firmwareUpdateRequiredByTextBox
			// 
			firmwareUpdateRequiredByTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			firmwareUpdateRequiredByTextBox.Location = new System.Drawing.Point(3, 107);
			firmwareUpdateRequiredByTextBox.Name = "firmwareUpdateRequiredByTextBox";
			firmwareUpdateRequiredByTextBox.ReadOnly = true;
			firmwareUpdateRequiredByTextBox.Size = new System.Drawing.Size(272, 20);
			firmwareUpdateRequiredByTextBox.TabIndex = 4;
			firmwareUpdateRequiredByTextBox.Visible = false;
			// 
			// updateFirmwareButton
			// 
			updateFirmwareButton.Enabled = false;
			updateFirmwareButton.Location = new System.Drawing.Point(364, 207);
			updateFirmwareButton.Name = "updateFirmwareButton";
			updateFirmwareButton.Size = new System.Drawing.Size(163, 23);
			updateFirmwareButton.TabIndex = 10;
			updateFirmwareButton.Text = "Update firmware";
			updateFirmwareButton.UseVisualStyleBackColor = true;
			updateFirmwareButton.CheckBeforeExecution += CheckBeforeExecution;
			updateFirmwareButton.Click += SimpleCommandWithQuestionButton_Click;
			// 
			// icmVersionGroupBox
			// 
			icmVersionGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			icmVersionGroupBox.Controls.Add(firmwareCurrentIcmVersionLabel);
			icmVersionGroupBox.Controls.Add(firmwareCurrentIcmVersionTextBox);
			icmVersionGroupBox.Controls.Add(firmwareUpdateIcmVersionTextBox);
			icmVersionGroupBox.Controls.Add(firmwareUpdateIcmVersionLabel);
			icmVersionGroupBox.Location = new System.Drawing.Point(3, 207);
			icmVersionGroupBox.Name = "icmVersionGroupBox";
			icmVersionGroupBox.Size = new System.Drawing.Size(272, 70);
			icmVersionGroupBox.TabIndex = 6;
			icmVersionGroupBox.TabStop = false;
			icmVersionGroupBox.Text = "Internal Communication Module (ChDÚ) version";
			// 
			// firmwareCurrentIcmVersionLabel
			// 
			firmwareCurrentIcmVersionLabel.AutoSize = true;
			firmwareCurrentIcmVersionLabel.Location = new System.Drawing.Point(6, 23);
			firmwareCurrentIcmVersionLabel.Name = "firmwareCurrentIcmVersionLabel";
			firmwareCurrentIcmVersionLabel.Size = new System.Drawing.Size(78, 13);
			firmwareCurrentIcmVersionLabel.TabIndex = 0;
			firmwareCurrentIcmVersionLabel.Text = "Current version";
			// 
			// firmwareCurrentIcmVersionTextBox
			// 
			firmwareCurrentIcmVersionTextBox.Location = new System.Drawing.Point(6, 39);
			firmwareCurrentIcmVersionTextBox.Name = "firmwareCurrentIcmVersionTextBox";
			firmwareCurrentIcmVersionTextBox.ReadOnly = true;
			firmwareCurrentIcmVersionTextBox.Size = new System.Drawing.Size(100, 20);
			firmwareCurrentIcmVersionTextBox.TabIndex = 1;
			// 
			// firmwareUpdateIcmVersionTextBox
			// 
			firmwareUpdateIcmVersionTextBox.Location = new System.Drawing.Point(140, 39);
			firmwareUpdateIcmVersionTextBox.Name = "firmwareUpdateIcmVersionTextBox";
			firmwareUpdateIcmVersionTextBox.ReadOnly = true;
			firmwareUpdateIcmVersionTextBox.Size = new System.Drawing.Size(100, 20);
			firmwareUpdateIcmVersionTextBox.TabIndex = 3;
			// 
			// firmwareUpdateIcmVersionLabel
			// 
			firmwareUpdateIcmVersionLabel.AutoSize = true;
			firmwareUpdateIcmVersionLabel.Location = new System.Drawing.Point(140, 23);
			firmwareUpdateIcmVersionLabel.Name = "firmwareUpdateIcmVersionLabel";
			firmwareUpdateIcmVersionLabel.Size = new System.Drawing.Size(111, 13);
			firmwareUpdateIcmVersionLabel.TabIndex = 2;
			firmwareUpdateIcmVersionLabel.Text = "New available version";
			// 
			// deferUpdateButton
			// 
			deferUpdateButton.Anchor = AnchorStyles.Left;
			deferUpdateButton.Enabled = false;
			deferUpdateButton.Location = new System.Drawing.Point(364, 105);
			deferUpdateButton.Name = "deferUpdateButton";
			deferUpdateButton.Size = new System.Drawing.Size(163, 23);
			deferUpdateButton.TabIndex = 9;
			deferUpdateButton.Text = "Defer update";
			deferUpdateButton.UseVisualStyleBackColor = true;
			deferUpdateButton.CheckBeforeExecution += CheckBeforeExecution;
			deferUpdateButton.Click += DeferUpdateButton_Click;
			// 
			// firmwareUpdateRequestIsActiveLedLabel
			// 
			firmwareUpdateRequestIsActiveLedLabel.Anchor = AnchorStyles.Left;
			firmwareUpdateRequestIsActiveLedLabel.AutoSize = true;
			firmwareUpdateRequestIsActiveLedLabel.Enabled = false;
			firmwareUpdateRequestIsActiveLedLabel.LedColour = System.Drawing.Color.Red;
			firmwareUpdateRequestIsActiveLedLabel.LedEnabled = false;
			firmwareUpdateRequestIsActiveLedLabel.Location = new System.Drawing.Point(3, 56);
			firmwareUpdateRequestIsActiveLedLabel.Name = "firmwareUpdateRequestIsActiveLedLabel";
			firmwareUpdateRequestIsActiveLedLabel.Padding = new Padding(26, 0, 0, 0);
			firmwareUpdateRequestIsActiveLedLabel.Size = new System.Drawing.Size(191, 13);
			firmwareUpdateRequestIsActiveLedLabel.TabIndex = 2;
			firmwareUpdateRequestIsActiveLedLabel.Text = "Firmware update request is active";
			// 
			// fiscalPrinterFirmwareVersionGroupBox
			// 
			fiscalPrinterFirmwareVersionGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareCurrentPrinterVersionLabel);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareCurrentPrinterVersionTextBox);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareUpdatePrinterVersionTextBox);
			fiscalPrinterFirmwareVersionGroupBox.Controls.Add(firmwareUpdatePrinterVersionLabel);
			fiscalPrinterFirmwareVersionGroupBox.Location = new System.Drawing.Point(3, 135);
			fiscalPrinterFirmwareVersionGroupBox.Name = "fiscalPrinterFirmwareVersionGroupBox";
			fiscalPrinterFirmwareVersionGroupBox.Size = new System.Drawing.Size(272, 66);
			fiscalPrinterFirmwareVersionGroupBox.TabIndex = 5;
			fiscalPrinterFirmwareVersionGroupBox.TabStop = false;
			fiscalPrinterFirmwareVersionGroupBox.Text = "Fiscal printer version";
			// 
			// firmwareCurrentPrinterVersionLabel
			// 
			firmwareCurrentPrinterVersionLabel.AutoSize = true;
			firmwareCurrentPrinterVersionLabel.Location = new System.Drawing.Point(6, 20);
			firmwareCurrentPrinterVersionLabel.Name = "firmwareCurrentPrinterVersionLabel";
			firmwareCurrentPrinterVersionLabel.Size = new System.Drawing.Size(78, 13);
			firmwareCurrentPrinterVersionLabel.TabIndex = 0;
			firmwareCurrentPrinterVersionLabel.Text = "Current version";
			// 
			// firmwareCurrentPrinterVersionTextBox
			// 
			firmwareCurrentPrinterVersionTextBox.Location = new System.Drawing.Point(6, 36);
			firmwareCurrentPrinterVersionTextBox.Name = "firmwareCurrentPrinterVersionTextBox";
			firmwareCurrentPrinterVersionTextBox.ReadOnly = true;
			firmwareCurrentPrinterVersionTextBox.Size = new System.Drawing.Size(100, 20);
			firmwareCurrentPrinterVersionTextBox.TabIndex = 1;
			// 
			// firmwareUpdatePrinterVersionTextBox
			// 
			firmwareUpdatePrinterVersionTextBox.Location = new System.Drawing.Point(140, 36);
			firmwareUpdatePrinterVersionTextBox.Name = "firmwareUpdatePrinterVersionTextBox";
			firmwareUpdatePrinterVersionTextBox.ReadOnly = true;
			firmwareUpdatePrinterVersionTextBox.Size = new System.Drawing.Size(100, 20);
			firmwareUpdatePrinterVersionTextBox.TabIndex = 3;
			// 
			// firmwareUpdatePrinterVersionLabel
			// 
			firmwareUpdatePrinterVersionLabel.AutoSize = true;
			firmwareUpdatePrinterVersionLabel.Location = new System.Drawing.Point(140, 20);
			firmwareUpdatePrinterVersionLabel.Name = "firmwareUpdatePrinterVersionLabel";
			firmwareUpdatePrinterVersionLabel.Size = new System.Drawing.Size(111, 13);
			firmwareUpdatePrinterVersionLabel.TabIndex = 2;
			firmwareUpdatePrinterVersionLabel.Text = "New available version";
			// 
			// firmwareUpdateAvailableLedLabel
			// 
			firmwareUpdateAvailableLedLabel.Anchor = AnchorStyles.Left;
			firmwareUpdateAvailableLedLabel.AutoSize = true;
			firmwareUpdateAvailableLedLabel.Enabled = false;
			firmwareUpdateAvailableLedLabel.LedColour = System.Drawing.Color.Goldenrod;
			firmwareUpdateAvailableLedLabel.LedEnabled = false;
			firmwareUpdateAvailableLedLabel.Location = new System.Drawing.Point(3, 34);
			firmwareUpdateAvailableLedLabel.Name = "firmwareUpdateAvailableLedLabel";
			firmwareUpdateAvailableLedLabel.Padding = new Padding(26, 0, 0, 0);
			firmwareUpdateAvailableLedLabel.Size = new System.Drawing.Size(166, 13);
			firmwareUpdateAvailableLedLabel.TabIndex = 1;
			firmwareUpdateAvailableLedLabel.Text = "Firmware update is available";
			// 
			// deferTimeLabel
			// 
			deferTimeLabel.Anchor = AnchorStyles.Left;
			deferTimeLabel.AutoSize = true;
			deferTimeLabel.Location = new System.Drawing.Point(364, 56);
			deferTimeLabel.Name = "deferTimeLabel";
			deferTimeLabel.Size = new System.Drawing.Size(90, 13);
			deferTimeLabel.TabIndex = 7;
			deferTimeLabel.Text = "Defer time (hours)";
			// 
			// deferTimeNumericUpDown
			// 
			deferTimeNumericUpDown.Anchor = AnchorStyles.Left;
			deferTimeNumericUpDown.Location = new System.Drawing.Point(364, 78);
			deferTimeNumericUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
			deferTimeNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			deferTimeNumericUpDown.Name = "deferTimeNumericUpDown";
			deferTimeNumericUpDown.Size = new System.Drawing.Size(48, 20);
			deferTimeNumericUpDown.TabIndex = 8;
			deferTimeNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// firmwareUpdateRequiredByLabel
			// 
			firmwareUpdateRequiredByLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			firmwareUpdateRequiredByLabel.AutoSize = true;
			firmwareUpdateRequiredByLabel.Location = new System.Drawing.Point(3, 81);
			firmwareUpdateRequiredByLabel.Name = "firmwareUpdateRequiredByLabel";
			firmwareUpdateRequiredByLabel.Size = new System.Drawing.Size(272, 13);
			firmwareUpdateRequiredByLabel.TabIndex = 3;
			firmwareUpdateRequiredByLabel.Text = "Firmware update is required by:";
			firmwareUpdateRequiredByLabel.Visible = false;
			// 
			// reportsTabPage
			// 
			reportsTabPage.Controls.Add(reportTableLayoutPanel);
			reportsTabPage.Location = new System.Drawing.Point(4, 40);
			reportsTabPage.Name = "reportsTabPage";
			reportsTabPage.Padding = new Padding(3);
			reportsTabPage.Size = new System.Drawing.Size(563, 286);
			reportsTabPage.TabIndex = 6;
			reportsTabPage.Text = "Reports";
			reportsTabPage.UseVisualStyleBackColor = true;
			// 
			// reportTableLayoutPanel
			// 
			reportTableLayoutPanel.ColumnCount = 3;
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			reportTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			reportTableLayoutPanel.Controls.Add(printDailyFinancialReportButton, 2, 0);
			reportTableLayoutPanel.Controls.Add(executeDailyReportButton, 2, 1);
			reportTableLayoutPanel.Controls.Add(retrieveUnsentMessageCountButton, 0, 0);
			reportTableLayoutPanel.Controls.Add(unsentReceiptReportGroupBox, 2, 2);
			reportTableLayoutPanel.Controls.Add(unsentMessagesCountPanel, 0, 1);
			reportTableLayoutPanel.Controls.Add(registerUnsentMessagesButton, 0, 2);
			reportTableLayoutPanel.Dock = DockStyle.Fill;
			reportTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			reportTableLayoutPanel.Name = "reportTableLayoutPanel";
			reportTableLayoutPanel.RowCount = 3;
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			reportTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			reportTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			reportTableLayoutPanel.TabIndex = 0;
			// 
			// printDailyFinancialReportButton
			// 
			printDailyFinancialReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printDailyFinancialReportButton.Location = new System.Drawing.Point(280, 19);
			printDailyFinancialReportButton.Name = "printDailyFinancialReportButton";
			printDailyFinancialReportButton.Size = new System.Drawing.Size(274, 23);
			printDailyFinancialReportButton.TabIndex = 3;
			printDailyFinancialReportButton.Text = "Print daily financial report (X)";
			printDailyFinancialReportButton.UseVisualStyleBackColor = true;
			printDailyFinancialReportButton.CheckBeforeExecution += CheckBeforeExecution;
			printDailyFinancialReportButton.Click += SimpleCommandButton_Click;
			// 
			// executeDailyReportButton
			// 
			executeDailyReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			executeDailyReportButton.Location = new System.Drawing.Point(280, 80);
			executeDailyReportButton.Name = "executeDailyReportButton";
			executeDailyReportButton.Size = new System.Drawing.Size(274, 23);
			executeDailyReportButton.TabIndex = 4;
			executeDailyReportButton.Text = "Execute daily financial report with clearing (Z)";
			executeDailyReportButton.UseVisualStyleBackColor = true;
			executeDailyReportButton.CheckBeforeExecution += CheckBeforeExecution;
			executeDailyReportButton.Click += SimpleCommandWithQuestionButton_Click;
			// 
			// retrieveUnsentMessageCountButton
			// 
			retrieveUnsentMessageCountButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			retrieveUnsentMessageCountButton.Location = new System.Drawing.Point(3, 19);
			retrieveUnsentMessageCountButton.Name = "retrieveUnsentMessageCountButton";
			retrieveUnsentMessageCountButton.Size = new System.Drawing.Size(216, 23);
			retrieveUnsentMessageCountButton.TabIndex = 0;
			retrieveUnsentMessageCountButton.Text = "Retrieve unsent messages count";
			retrieveUnsentMessageCountButton.UseVisualStyleBackColor = true;
			retrieveUnsentMessageCountButton.CheckBeforeExecution += CheckBeforeExecution;
			retrieveUnsentMessageCountButton.Click += RetrieveUnsentMessageCountButton_Click;
			// 
			// unsentReceiptReportGroupBox
			// 
			unsentReceiptReportGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromLabel);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToLabel);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptReportButton);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromDateDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToTimeDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeToDateDateTimePicker);
			unsentReceiptReportGroupBox.Controls.Add(printUnsentReceiptRangeFromTimeDateTimePicker);
			unsentReceiptReportGroupBox.Location = new System.Drawing.Point(280, 125);
			unsentReceiptReportGroupBox.Name = "unsentReceiptReportGroupBox";
			unsentReceiptReportGroupBox.Size = new System.Drawing.Size(274, 152);
			unsentReceiptReportGroupBox.TabIndex = 5;
			unsentReceiptReportGroupBox.TabStop = false;
			unsentReceiptReportGroupBox.Text = "Unset receipt report";
			// 
			// printUnsentReceiptRangeFromLabel
			// 
			printUnsentReceiptRangeFromLabel.AutoSize = true;
			printUnsentReceiptRangeFromLabel.Location = new System.Drawing.Point(6, 16);
			printUnsentReceiptRangeFromLabel.Name = "printUnsentReceiptRangeFromLabel";
			printUnsentReceiptRangeFromLabel.Size = new System.Drawing.Size(30, 13);
			printUnsentReceiptRangeFromLabel.TabIndex = 0;
			printUnsentReceiptRangeFromLabel.Text = "From";
			// 
			// printUnsentReceiptRangeToLabel
			// 
			printUnsentReceiptRangeToLabel.AutoSize = true;
			printUnsentReceiptRangeToLabel.Location = new System.Drawing.Point(6, 61);
			printUnsentReceiptRangeToLabel.Name = "printUnsentReceiptRangeToLabel";
			printUnsentReceiptRangeToLabel.Size = new System.Drawing.Size(20, 13);
			printUnsentReceiptRangeToLabel.TabIndex = 3;
			printUnsentReceiptRangeToLabel.Text = "To";
			// 
			// printUnsentReceiptReportButton
			// 
			printUnsentReceiptReportButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptReportButton.Location = new System.Drawing.Point(6, 123);
			printUnsentReceiptReportButton.Name = "printUnsentReceiptReportButton";
			printUnsentReceiptReportButton.Size = new System.Drawing.Size(265, 23);
			printUnsentReceiptReportButton.TabIndex = 6;
			printUnsentReceiptReportButton.Text = "Print unsent receipt report";
			printUnsentReceiptReportButton.UseVisualStyleBackColor = true;
			printUnsentReceiptReportButton.CheckBeforeExecution += CheckBeforeExecution;
			printUnsentReceiptReportButton.Click += PrintUnsentReceiptReportButton_Click;
			// 
			// printUnsentReceiptRangeFromDateDateTimePicker
			// 
			printUnsentReceiptRangeFromDateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptRangeFromDateDateTimePicker.Location = new System.Drawing.Point(9, 32);
			printUnsentReceiptRangeFromDateDateTimePicker.Name = "printUnsentReceiptRangeFromDateDateTimePicker";
			printUnsentReceiptRangeFromDateDateTimePicker.Size = new System.Drawing.Size(180, 20);
			printUnsentReceiptRangeFromDateDateTimePicker.TabIndex = 1;
			printUnsentReceiptRangeFromDateDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeToTimeDateTimePicker
			// 
			printUnsentReceiptRangeToTimeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			printUnsentReceiptRangeToTimeDateTimePicker.CustomFormat = "HH:mm";
			printUnsentReceiptRangeToTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			printUnsentReceiptRangeToTimeDateTimePicker.Location = new System.Drawing.Point(195, 77);
			printUnsentReceiptRangeToTimeDateTimePicker.Name = "printUnsentReceiptRangeToTimeDateTimePicker";
			printUnsentReceiptRangeToTimeDateTimePicker.ShowUpDown = true;
			printUnsentReceiptRangeToTimeDateTimePicker.Size = new System.Drawing.Size(76, 20);
			printUnsentReceiptRangeToTimeDateTimePicker.TabIndex = 5;
			printUnsentReceiptRangeToTimeDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeToDateDateTimePicker
			// 
			printUnsentReceiptRangeToDateDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			printUnsentReceiptRangeToDateDateTimePicker.Location = new System.Drawing.Point(9, 77);
			printUnsentReceiptRangeToDateDateTimePicker.Name = "printUnsentReceiptRangeToDateDateTimePicker";
			printUnsentReceiptRangeToDateDateTimePicker.Size = new System.Drawing.Size(180, 20);
			printUnsentReceiptRangeToDateDateTimePicker.TabIndex = 4;
			printUnsentReceiptRangeToDateDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// printUnsentReceiptRangeFromTimeDateTimePicker
			// 
			printUnsentReceiptRangeFromTimeDateTimePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			printUnsentReceiptRangeFromTimeDateTimePicker.CustomFormat = "HH:mm";
			printUnsentReceiptRangeFromTimeDateTimePicker.Format = DateTimePickerFormat.Custom;
			printUnsentReceiptRangeFromTimeDateTimePicker.Location = new System.Drawing.Point(195, 32);
			printUnsentReceiptRangeFromTimeDateTimePicker.Name = "printUnsentReceiptRangeFromTimeDateTimePicker";
			printUnsentReceiptRangeFromTimeDateTimePicker.ShowUpDown = true;
			printUnsentReceiptRangeFromTimeDateTimePicker.Size = new System.Drawing.Size(76, 20);
			printUnsentReceiptRangeFromTimeDateTimePicker.TabIndex = 2;
			printUnsentReceiptRangeFromTimeDateTimePicker.ValueChanged += PrintUnsentReceiptRange_ValueChanged;
			// 
			// unsentMessagesCountPanel
			// 
			unsentMessagesCountPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			unsentMessagesCountPanel.Controls.Add(countOfUnsentMessagesTextBox);
			unsentMessagesCountPanel.Controls.Add(countOfUnsentMessagesLabel);
			unsentMessagesCountPanel.Location = new System.Drawing.Point(3, 64);
			unsentMessagesCountPanel.Name = "unsentMessagesCountPanel";
			unsentMessagesCountPanel.Size = new System.Drawing.Size(216, 55);
			unsentMessagesCountPanel.TabIndex = 1;
			// 
			// countOfUnsentMessagesTextBox
			// 
			countOfUnsentMessagesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			countOfUnsentMessagesTextBox.Location = new System.Drawing.Point(6, 17);
			countOfUnsentMessagesTextBox.Name = "countOfUnsentMessagesTextBox";
			countOfUnsentMessagesTextBox.ReadOnly = true;
			countOfUnsentMessagesTextBox.Size = new System.Drawing.Size(207, 20);
			countOfUnsentMessagesTextBox.TabIndex = 1;
			// 
			// countOfUnsentMessagesLabel
			// 
			countOfUnsentMessagesLabel.AutoSize = true;
			countOfUnsentMessagesLabel.Location = new System.Drawing.Point(3, 0);
			countOfUnsentMessagesLabel.Name = "countOfUnsentMessagesLabel";
			countOfUnsentMessagesLabel.Size = new System.Drawing.Size(135, 13);
			countOfUnsentMessagesLabel.TabIndex = 0;
			countOfUnsentMessagesLabel.Text = "Count of unsent messages:";
			// 
			// registerUnsentMessagesButton
			// 
			registerUnsentMessagesButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			registerUnsentMessagesButton.Location = new System.Drawing.Point(3, 189);
			registerUnsentMessagesButton.Name = "registerUnsentMessagesButton";
			registerUnsentMessagesButton.Size = new System.Drawing.Size(216, 23);
			registerUnsentMessagesButton.TabIndex = 2;
			registerUnsentMessagesButton.Text = "Register unsent messages to server";
			registerUnsentMessagesButton.UseVisualStyleBackColor = true;
			registerUnsentMessagesButton.CheckBeforeExecution += CheckBeforeExecution;
			registerUnsentMessagesButton.Click += RegisterUnsentMessagesButton_Click;
			// 
			// serviceTabPage
			// 
			serviceTabPage.Controls.Add(servicingOperationsDataAndButtonTableLayoutPanel);
			serviceTabPage.Location = new System.Drawing.Point(4, 40);
			serviceTabPage.Name = "serviceTabPage";
			serviceTabPage.Padding = new Padding(3);
			serviceTabPage.Size = new System.Drawing.Size(563, 286);
			serviceTabPage.TabIndex = 7;
			serviceTabPage.Text = "Servicing operations";
			serviceTabPage.UseVisualStyleBackColor = true;
			// 
			// sendResetPrinterCommandButton
			// 
			sendResetPrinterCommandButton.Anchor = AnchorStyles.None;
			sendResetPrinterCommandButton.Location = new System.Drawing.Point(13, 245);
			sendResetPrinterCommandButton.Name = "sendResetPrinterCommandButton";
			sendResetPrinterCommandButton.Size = new System.Drawing.Size(107, 23);
			sendResetPrinterCommandButton.TabIndex = 3;
			sendResetPrinterCommandButton.Text = "Reset Printer";
			sendResetPrinterCommandButton.UseVisualStyleBackColor = true;
			sendResetPrinterCommandButton.CheckBeforeExecution += CheckBeforeExecution;
			sendResetPrinterCommandButton.Click += SimpleCommandButton_Click;
			// 
			// sendEndFiscalReceiptCommandButton
			// 
			sendEndFiscalReceiptCommandButton.Anchor = AnchorStyles.None;
			sendEndFiscalReceiptCommandButton.Location = new System.Drawing.Point(13, 213);
			sendEndFiscalReceiptCommandButton.Name = "sendEndFiscalReceiptCommandButton";
			sendEndFiscalReceiptCommandButton.Size = new System.Drawing.Size(107, 23);
			sendEndFiscalReceiptCommandButton.TabIndex = 2;
			sendEndFiscalReceiptCommandButton.Text = "End fiscal receipt";
			sendEndFiscalReceiptCommandButton.UseVisualStyleBackColor = true;
			sendEndFiscalReceiptCommandButton.CheckBeforeExecution += CheckBeforeExecution;
			sendEndFiscalReceiptCommandButton.Click += SendEndFiscalReceiptCommandButton_Click;
			// 
			// readFiscalPrinterLogButton
			// 
			readFiscalPrinterLogButton.Anchor = AnchorStyles.None;
			readFiscalPrinterLogButton.Location = new System.Drawing.Point(13, 63);
			readFiscalPrinterLogButton.Name = "readFiscalPrinterLogButton";
			readFiscalPrinterLogButton.Size = new System.Drawing.Size(107, 23);
			readFiscalPrinterLogButton.TabIndex = 1;
			readFiscalPrinterLogButton.Text = "Save log file";
			readFiscalPrinterLogButton.UseVisualStyleBackColor = true;
			readFiscalPrinterLogButton.CheckBeforeExecution += CheckBeforeExecution;
			readFiscalPrinterLogButton.Click += ReadFiscalPrinterLogButton_Click;
			// 
			// readPrinterStatesButton
			// 
			readPrinterStatesButton.Anchor = AnchorStyles.None;
			readPrinterStatesButton.Location = new System.Drawing.Point(13, 3);
			readPrinterStatesButton.Name = "readPrinterStatesButton";
			readPrinterStatesButton.Size = new System.Drawing.Size(107, 23);
			readPrinterStatesButton.TabIndex = 0;
			readPrinterStatesButton.Text = "Read states";
			readPrinterStatesButton.UseVisualStyleBackColor = true;
			readPrinterStatesButton.CheckBeforeExecution += CheckBeforeExecution;
			readPrinterStatesButton.Click += ReadPrinterStatesButton_Click;
			// 
			// fiscalPrinterStatesGroupBox
			// 
			fiscalPrinterStatesGroupBox.Controls.Add(servicingInformationsTableLayoutPanel);
			fiscalPrinterStatesGroupBox.Dock = DockStyle.Fill;
			fiscalPrinterStatesGroupBox.Location = new System.Drawing.Point(3, 3);
			fiscalPrinterStatesGroupBox.Name = "fiscalPrinterStatesGroupBox";
			fiscalPrinterStatesGroupBox.Size = new System.Drawing.Size(411, 274);
			fiscalPrinterStatesGroupBox.TabIndex = 4;
			fiscalPrinterStatesGroupBox.TabStop = false;
			fiscalPrinterStatesGroupBox.Text = "Fiscal Printer States";
			// 
			// servicingInformationsTableLayoutPanel
			// 
			servicingInformationsTableLayoutPanel.ColumnCount = 3;
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			servicingInformationsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			servicingInformationsTableLayoutPanel.Controls.Add(printerErrorDetailsTextBox, 1, 9);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingPictureBox, 2, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperNearEndTextBox, 1, 8);
			servicingInformationsTableLayoutPanel.Controls.Add(printerErrorDetailsLabel, 0, 9);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperEmptyStateTextBox, 1, 7);
			servicingInformationsTableLayoutPanel.Controls.Add(coverOpenStateTextBox, 1, 6);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperNearEndLabel, 0, 8);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalReceiptTypeTextBox, 1, 4);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingTextBox, 1, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(protectedStorageUsedCapacityServicingLabel, 0, 5);
			servicingInformationsTableLayoutPanel.Controls.Add(receiptPaperEmptyStateLabel, 0, 7);
			servicingInformationsTableLayoutPanel.Controls.Add(coverOpenStateLabel, 0, 6);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalReceiptTypeLabel, 0, 4);
			servicingInformationsTableLayoutPanel.Controls.Add(trainingModeActiveStateTextBox, 1, 3);
			servicingInformationsTableLayoutPanel.Controls.Add(trainingModeActiveStateLabel, 0, 3);
			servicingInformationsTableLayoutPanel.Controls.Add(dayOpenedStateTextBox, 1, 2);
			servicingInformationsTableLayoutPanel.Controls.Add(dayOpenedStateLabel, 0, 2);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalStateTextBox, 1, 1);
			servicingInformationsTableLayoutPanel.Controls.Add(fiscalStateLabel, 0, 1);
			servicingInformationsTableLayoutPanel.Controls.Add(printerStateTextBox, 1, 0);
			servicingInformationsTableLayoutPanel.Controls.Add(printerStateLabel, 0, 0);
			servicingInformationsTableLayoutPanel.Dock = DockStyle.Fill;
			servicingInformationsTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			servicingInformationsTableLayoutPanel.Name = "servicingInformationsTableLayoutPanel";
			servicingInformationsTableLayoutPanel.RowCount = 10;
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			servicingInformationsTableLayoutPanel.Size = new System.Drawing.Size(405, 255);
			servicingInformationsTableLayoutPanel.TabIndex = 0;
			// 
			// printerErrorDetailsTextBox
			// 
			printerErrorDetailsTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(printerErrorDetailsTextBox, 2);
			printerErrorDetailsTextBox.Location = new System.Drawing.Point(134, 230);
			printerErrorDetailsTextBox.Name = "printerErrorDetailsTextBox";
			printerErrorDetailsTextBox.ReadOnly = true;
			printerErrorDetailsTextBox.Size = new System.Drawing.Size(268, 20);
			printerErrorDetailsTextBox.TabIndex = 19;
			// 
			// protectedStorageUsedCapacityServicingPictureBox
			// 
			protectedStorageUsedCapacityServicingPictureBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityServicingPictureBox.Location = new System.Drawing.Point(194, 131);
			protectedStorageUsedCapacityServicingPictureBox.Name = "protectedStorageUsedCapacityServicingPictureBox";
			protectedStorageUsedCapacityServicingPictureBox.Size = new System.Drawing.Size(208, 12);
			protectedStorageUsedCapacityServicingPictureBox.TabIndex = 21;
			protectedStorageUsedCapacityServicingPictureBox.TabStop = false;
			// 
			// receiptPaperNearEndTextBox
			// 
			receiptPaperNearEndTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(receiptPaperNearEndTextBox, 2);
			receiptPaperNearEndTextBox.Location = new System.Drawing.Point(134, 203);
			receiptPaperNearEndTextBox.Name = "receiptPaperNearEndTextBox";
			receiptPaperNearEndTextBox.ReadOnly = true;
			receiptPaperNearEndTextBox.Size = new System.Drawing.Size(268, 20);
			receiptPaperNearEndTextBox.TabIndex = 17;
			// 
			// printerErrorDetailsLabel
			// 
			printerErrorDetailsLabel.Anchor = AnchorStyles.Right;
			printerErrorDetailsLabel.AutoSize = true;
			printerErrorDetailsLabel.Location = new System.Drawing.Point(3, 233);
			printerErrorDetailsLabel.Name = "printerErrorDetailsLabel";
			printerErrorDetailsLabel.Size = new System.Drawing.Size(125, 13);
			printerErrorDetailsLabel.TabIndex = 18;
			printerErrorDetailsLabel.Text = "Error code and message:";
			printerErrorDetailsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// receiptPaperEmptyStateTextBox
			// 
			receiptPaperEmptyStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(receiptPaperEmptyStateTextBox, 2);
			receiptPaperEmptyStateTextBox.Location = new System.Drawing.Point(134, 178);
			receiptPaperEmptyStateTextBox.Name = "receiptPaperEmptyStateTextBox";
			receiptPaperEmptyStateTextBox.ReadOnly = true;
			receiptPaperEmptyStateTextBox.Size = new System.Drawing.Size(268, 20);
			receiptPaperEmptyStateTextBox.TabIndex = 15;
			// 
			// coverOpenStateTextBox
			// 
			coverOpenStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(coverOpenStateTextBox, 2);
			coverOpenStateTextBox.Location = new System.Drawing.Point(134, 153);
			coverOpenStateTextBox.Name = "coverOpenStateTextBox";
			coverOpenStateTextBox.ReadOnly = true;
			coverOpenStateTextBox.Size = new System.Drawing.Size(268, 20);
			coverOpenStateTextBox.TabIndex = 13;
			// 
			// receiptPaperNearEndLabel
			// 
			receiptPaperNearEndLabel.Anchor = AnchorStyles.Right;
			receiptPaperNearEndLabel.AutoSize = true;
			receiptPaperNearEndLabel.Location = new System.Drawing.Point(6, 206);
			receiptPaperNearEndLabel.Name = "receiptPaperNearEndLabel";
			receiptPaperNearEndLabel.Size = new System.Drawing.Size(122, 13);
			receiptPaperNearEndLabel.TabIndex = 16;
			receiptPaperNearEndLabel.Text = "Receipt paper near end:";
			receiptPaperNearEndLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fiscalReceiptTypeTextBox
			// 
			fiscalReceiptTypeTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(fiscalReceiptTypeTextBox, 2);
			fiscalReceiptTypeTextBox.Location = new System.Drawing.Point(134, 103);
			fiscalReceiptTypeTextBox.Name = "fiscalReceiptTypeTextBox";
			fiscalReceiptTypeTextBox.ReadOnly = true;
			fiscalReceiptTypeTextBox.Size = new System.Drawing.Size(268, 20);
			fiscalReceiptTypeTextBox.TabIndex = 9;
			// 
			// protectedStorageUsedCapacityServicingTextBox
			// 
			protectedStorageUsedCapacityServicingTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			protectedStorageUsedCapacityServicingTextBox.Location = new System.Drawing.Point(134, 128);
			protectedStorageUsedCapacityServicingTextBox.Name = "protectedStorageUsedCapacityServicingTextBox";
			protectedStorageUsedCapacityServicingTextBox.ReadOnly = true;
			protectedStorageUsedCapacityServicingTextBox.Size = new System.Drawing.Size(54, 20);
			protectedStorageUsedCapacityServicingTextBox.TabIndex = 11;
			// 
			// protectedStorageUsedCapacityServicingLabel
			// 
			protectedStorageUsedCapacityServicingLabel.Anchor = AnchorStyles.Right;
			protectedStorageUsedCapacityServicingLabel.AutoSize = true;
			protectedStorageUsedCapacityServicingLabel.Location = new System.Drawing.Point(12, 131);
			protectedStorageUsedCapacityServicingLabel.Name = "protectedStorageUsedCapacityServicingLabel";
			protectedStorageUsedCapacityServicingLabel.Size = new System.Drawing.Size(116, 13);
			protectedStorageUsedCapacityServicingLabel.TabIndex = 10;
			protectedStorageUsedCapacityServicingLabel.Text = "Used storage capacity:";
			protectedStorageUsedCapacityServicingLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// receiptPaperEmptyStateLabel
			// 
			receiptPaperEmptyStateLabel.Anchor = AnchorStyles.Right;
			receiptPaperEmptyStateLabel.AutoSize = true;
			receiptPaperEmptyStateLabel.Location = new System.Drawing.Point(20, 181);
			receiptPaperEmptyStateLabel.Name = "receiptPaperEmptyStateLabel";
			receiptPaperEmptyStateLabel.Size = new System.Drawing.Size(108, 13);
			receiptPaperEmptyStateLabel.TabIndex = 14;
			receiptPaperEmptyStateLabel.Text = "Receipt paper empty:";
			receiptPaperEmptyStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// coverOpenStateLabel
			// 
			coverOpenStateLabel.Anchor = AnchorStyles.Right;
			coverOpenStateLabel.AutoSize = true;
			coverOpenStateLabel.Location = new System.Drawing.Point(63, 156);
			coverOpenStateLabel.Name = "coverOpenStateLabel";
			coverOpenStateLabel.Size = new System.Drawing.Size(65, 13);
			coverOpenStateLabel.TabIndex = 12;
			coverOpenStateLabel.Text = "Cover open:";
			coverOpenStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fiscalReceiptTypeLabel
			// 
			fiscalReceiptTypeLabel.Anchor = AnchorStyles.Right;
			fiscalReceiptTypeLabel.AutoSize = true;
			fiscalReceiptTypeLabel.Location = new System.Drawing.Point(33, 106);
			fiscalReceiptTypeLabel.Name = "fiscalReceiptTypeLabel";
			fiscalReceiptTypeLabel.Size = new System.Drawing.Size(95, 13);
			fiscalReceiptTypeLabel.TabIndex = 8;
			fiscalReceiptTypeLabel.Text = "Fiscal receipt type:";
			fiscalReceiptTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// trainingModeActiveStateTextBox
			// 
			trainingModeActiveStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(trainingModeActiveStateTextBox, 2);
			trainingModeActiveStateTextBox.Location = new System.Drawing.Point(134, 78);
			trainingModeActiveStateTextBox.Name = "trainingModeActiveStateTextBox";
			trainingModeActiveStateTextBox.ReadOnly = true;
			trainingModeActiveStateTextBox.Size = new System.Drawing.Size(268, 20);
			trainingModeActiveStateTextBox.TabIndex = 7;
			// 
			// trainingModeActiveStateLabel
			// 
			trainingModeActiveStateLabel.Anchor = AnchorStyles.Right;
			trainingModeActiveStateLabel.AutoSize = true;
			trainingModeActiveStateLabel.Location = new System.Drawing.Point(51, 81);
			trainingModeActiveStateLabel.Name = "trainingModeActiveStateLabel";
			trainingModeActiveStateLabel.Size = new System.Drawing.Size(77, 13);
			trainingModeActiveStateLabel.TabIndex = 6;
			trainingModeActiveStateLabel.Text = "Training mode:";
			trainingModeActiveStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dayOpenedStateTextBox
			// 
			dayOpenedStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(dayOpenedStateTextBox, 2);
			dayOpenedStateTextBox.Location = new System.Drawing.Point(134, 53);
			dayOpenedStateTextBox.Name = "dayOpenedStateTextBox";
			dayOpenedStateTextBox.ReadOnly = true;
			dayOpenedStateTextBox.Size = new System.Drawing.Size(268, 20);
			dayOpenedStateTextBox.TabIndex = 5;
			// 
			// dayOpenedStateLabel
			// 
			dayOpenedStateLabel.Anchor = AnchorStyles.Right;
			dayOpenedStateLabel.AutoSize = true;
			dayOpenedStateLabel.Location = new System.Drawing.Point(60, 56);
			dayOpenedStateLabel.Name = "dayOpenedStateLabel";
			dayOpenedStateLabel.Size = new System.Drawing.Size(68, 13);
			dayOpenedStateLabel.TabIndex = 4;
			dayOpenedStateLabel.Text = "Day opened:";
			dayOpenedStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fiscalStateTextBox
			// 
			fiscalStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(fiscalStateTextBox, 2);
			fiscalStateTextBox.Location = new System.Drawing.Point(134, 28);
			fiscalStateTextBox.Name = "fiscalStateTextBox";
			fiscalStateTextBox.ReadOnly = true;
			fiscalStateTextBox.Size = new System.Drawing.Size(268, 20);
			fiscalStateTextBox.TabIndex = 3;
			// 
			// fiscalStateLabel
			// 
			fiscalStateLabel.Anchor = AnchorStyles.Right;
			fiscalStateLabel.AutoSize = true;
			fiscalStateLabel.Location = new System.Drawing.Point(63, 31);
			fiscalStateLabel.Name = "fiscalStateLabel";
			fiscalStateLabel.Size = new System.Drawing.Size(65, 13);
			fiscalStateLabel.TabIndex = 2;
			fiscalStateLabel.Text = "Fiscal State:";
			fiscalStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// printerStateTextBox
			// 
			printerStateTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			servicingInformationsTableLayoutPanel.SetColumnSpan(printerStateTextBox, 2);
			printerStateTextBox.Location = new System.Drawing.Point(134, 3);
			printerStateTextBox.Name = "printerStateTextBox";
			printerStateTextBox.ReadOnly = true;
			printerStateTextBox.Size = new System.Drawing.Size(268, 20);
			printerStateTextBox.TabIndex = 1;
			// 
			// printerStateLabel
			// 
			printerStateLabel.Anchor = AnchorStyles.Right;
			printerStateLabel.AutoSize = true;
			printerStateLabel.Location = new System.Drawing.Point(62, 6);
			printerStateLabel.Name = "printerStateLabel";
			printerStateLabel.Size = new System.Drawing.Size(66, 13);
			printerStateLabel.TabIndex = 0;
			printerStateLabel.Text = "Printer state:";
			printerStateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// bitmapsTabPage
			// 
			bitmapsTabPage.Controls.Add(bitmapLogosBaseTableLayoutPanel);
			bitmapsTabPage.Location = new System.Drawing.Point(4, 40);
			bitmapsTabPage.Name = "bitmapsTabPage";
			bitmapsTabPage.Padding = new Padding(3);
			bitmapsTabPage.Size = new System.Drawing.Size(563, 286);
			bitmapsTabPage.TabIndex = 8;
			bitmapsTabPage.Text = "Bitmaps logos";
			bitmapsTabPage.UseVisualStyleBackColor = true;
			// 
			// bitmapLogosBaseTableLayoutPanel
			// 
			bitmapLogosBaseTableLayoutPanel.ColumnCount = 3;
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			bitmapLogosBaseTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			bitmapLogosBaseTableLayoutPanel.Controls.Add(imageInformationsGroupBox, 2, 0);
			bitmapLogosBaseTableLayoutPanel.Controls.Add(imagePictureBox, 1, 0);
			bitmapLogosBaseTableLayoutPanel.Controls.Add(graphicvsLogoOperationTableLayoutPanel, 0, 0);
			bitmapLogosBaseTableLayoutPanel.Dock = DockStyle.Fill;
			bitmapLogosBaseTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			bitmapLogosBaseTableLayoutPanel.Name = "bitmapLogosBaseTableLayoutPanel";
			bitmapLogosBaseTableLayoutPanel.RowCount = 1;
			bitmapLogosBaseTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			bitmapLogosBaseTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			bitmapLogosBaseTableLayoutPanel.TabIndex = 0;
			// 
			// imageInformationsGroupBox
			// 
			imageInformationsGroupBox.Controls.Add(bitmapInformationTableLayoutPanel);
			imageInformationsGroupBox.Dock = DockStyle.Fill;
			imageInformationsGroupBox.Location = new System.Drawing.Point(410, 3);
			imageInformationsGroupBox.Name = "imageInformationsGroupBox";
			imageInformationsGroupBox.Size = new System.Drawing.Size(144, 274);
			imageInformationsGroupBox.TabIndex = 1;
			imageInformationsGroupBox.TabStop = false;
			imageInformationsGroupBox.Text = "Bitmap informations";
			// 
			// bitmapInformationTableLayoutPanel
			// 
			bitmapInformationTableLayoutPanel.ColumnCount = 1;
			bitmapInformationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapUsedPercentTextBox, 0, 8);
			bitmapInformationTableLayoutPanel.Controls.Add(readImageInformationsButton, 0, 0);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapWidthTextBox, 0, 2);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapFreeSizeTextBox, 0, 4);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapTotalSizeTextBox, 0, 6);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapUsedPercentLabel, 0, 7);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapWidthLabel, 0, 1);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapFreeSizeLabel, 0, 3);
			bitmapInformationTableLayoutPanel.Controls.Add(bitmapTotalSizeLabel, 0, 5);
			bitmapInformationTableLayoutPanel.Dock = DockStyle.Fill;
			bitmapInformationTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
			bitmapInformationTableLayoutPanel.Name = "bitmapInformationTableLayoutPanel";
			bitmapInformationTableLayoutPanel.RowCount = 9;
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			bitmapInformationTableLayoutPanel.Size = new System.Drawing.Size(138, 255);
			bitmapInformationTableLayoutPanel.TabIndex = 9;
			// 
			// bitmapUsedPercentTextBox
			// 
			bitmapUsedPercentTextBox.Location = new System.Drawing.Point(3, 229);
			bitmapUsedPercentTextBox.Name = "bitmapUsedPercentTextBox";
			bitmapUsedPercentTextBox.ReadOnly = true;
			bitmapUsedPercentTextBox.Size = new System.Drawing.Size(129, 20);
			bitmapUsedPercentTextBox.TabIndex = 8;
			// 
			// readImageInformationsButton
			// 
			readImageInformationsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			readImageInformationsButton.Location = new System.Drawing.Point(3, 14);
			readImageInformationsButton.Name = "readImageInformationsButton";
			readImageInformationsButton.Size = new System.Drawing.Size(132, 23);
			readImageInformationsButton.TabIndex = 0;
			readImageInformationsButton.Text = "Get informations";
			readImageInformationsButton.UseVisualStyleBackColor = true;
			readImageInformationsButton.CheckBeforeExecution += CheckBeforeExecution;
			readImageInformationsButton.Click += ReadImageInformationsButton_Click;
			// 
			// bitmapWidthTextBox
			// 
			bitmapWidthTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapWidthTextBox.Location = new System.Drawing.Point(3, 79);
			bitmapWidthTextBox.Name = "bitmapWidthTextBox";
			bitmapWidthTextBox.ReadOnly = true;
			bitmapWidthTextBox.Size = new System.Drawing.Size(132, 20);
			bitmapWidthTextBox.TabIndex = 2;
			// 
			// bitmapFreeSizeLabel
			// 
			bitmapFreeSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapFreeSizeLabel.AutoSize = true;
			bitmapFreeSizeLabel.Location = new System.Drawing.Point(3, 113);
			bitmapFreeSizeLabel.Name = "bitmapFreeSizeLabel";
			bitmapFreeSizeLabel.Size = new System.Drawing.Size(132, 13);
			bitmapFreeSizeLabel.TabIndex = 3;
			bitmapFreeSizeLabel.Text = "Free size";
			// 
			// bitmapFreeSizeTextBox
			// 
			bitmapFreeSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapFreeSizeTextBox.Location = new System.Drawing.Point(3, 129);
			bitmapFreeSizeTextBox.Name = "bitmapFreeSizeTextBox";
			bitmapFreeSizeTextBox.ReadOnly = true;
			bitmapFreeSizeTextBox.Size = new System.Drawing.Size(132, 20);
			bitmapFreeSizeTextBox.TabIndex = 4;
			// 
			// bitmapTotalSizeLabel
			// 
			bitmapTotalSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapTotalSizeLabel.AutoSize = true;
			bitmapTotalSizeLabel.Location = new System.Drawing.Point(3, 163);
			bitmapTotalSizeLabel.Name = "bitmapTotalSizeLabel";
			bitmapTotalSizeLabel.Size = new System.Drawing.Size(132, 13);
			bitmapTotalSizeLabel.TabIndex = 5;
			bitmapTotalSizeLabel.Text = "Total size";
			// 
			// bitmapTotalSizeTextBox
			// 
			bitmapTotalSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			bitmapTotalSizeTextBox.Location = new System.Drawing.Point(3, 179);
			bitmapTotalSizeTextBox.Name = "bitmapTotalSizeTextBox";
			bitmapTotalSizeTextBox.ReadOnly = true;
			bitmapTotalSizeTextBox.Size = new System.Drawing.Size(132, 20);
			bitmapTotalSizeTextBox.TabIndex = 6;
			// 
			// bitmapUsedPercentLabel
			// 
			bitmapUsedPercentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapUsedPercentLabel.AutoSize = true;
			bitmapUsedPercentLabel.Location = new System.Drawing.Point(3, 213);
			bitmapUsedPercentLabel.Name = "bitmapUsedPercentLabel";
			bitmapUsedPercentLabel.Size = new System.Drawing.Size(132, 13);
			bitmapUsedPercentLabel.TabIndex = 7;
			bitmapUsedPercentLabel.Text = "Used state";
			// 
			// bitmapWidthLabel
			// 
			bitmapWidthLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			bitmapWidthLabel.AutoSize = true;
			bitmapWidthLabel.Location = new System.Drawing.Point(3, 63);
			bitmapWidthLabel.Name = "bitmapWidthLabel";
			bitmapWidthLabel.Size = new System.Drawing.Size(132, 13);
			bitmapWidthLabel.TabIndex = 1;
			bitmapWidthLabel.Text = "Max. bitmap width";
			// 
			// imagePictureBox
			// 
			imagePictureBox.Anchor = AnchorStyles.None;
			imagePictureBox.Location = new System.Drawing.Point(156, 15);
			imagePictureBox.Name = "imagePictureBox";
			imagePictureBox.Size = new System.Drawing.Size(245, 250);
			imagePictureBox.TabIndex = 0;
			imagePictureBox.TabStop = false;
			// 
			// graphicvsLogoOperationTableLayoutPanel
			// 
			graphicvsLogoOperationTableLayoutPanel.ColumnCount = 1;
			graphicvsLogoOperationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(loadImageButton, 0, 0);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(storeAllBitmapsButton, 0, 9);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(clearImageButton, 0, 8);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageDimensionsLabel, 0, 1);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageIndexNumericUpDown, 0, 6);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(uploadImageButton, 0, 7);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageIndexLabel, 0, 5);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageSizeLabel, 0, 3);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageDimensionsTextBox, 0, 2);
			graphicvsLogoOperationTableLayoutPanel.Controls.Add(imageSizeTextBox, 0, 4);
			graphicvsLogoOperationTableLayoutPanel.Dock = DockStyle.Fill;
			graphicvsLogoOperationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			graphicvsLogoOperationTableLayoutPanel.Name = "graphicvsLogoOperationTableLayoutPanel";
			graphicvsLogoOperationTableLayoutPanel.RowCount = 10;
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
			graphicvsLogoOperationTableLayoutPanel.Size = new System.Drawing.Size(144, 274);
			graphicvsLogoOperationTableLayoutPanel.TabIndex = 0;
			// 
			// loadImageButton
			// 
			loadImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			loadImageButton.Location = new System.Drawing.Point(3, 3);
			loadImageButton.Name = "loadImageButton";
			loadImageButton.Size = new System.Drawing.Size(138, 23);
			loadImageButton.TabIndex = 0;
			loadImageButton.Text = "Load bitmap";
			loadImageButton.UseVisualStyleBackColor = true;
			loadImageButton.Click += LoadImageButton_Click;
			// 
			// storeAllBitmapsButton
			// 
			storeAllBitmapsButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			storeAllBitmapsButton.Location = new System.Drawing.Point(3, 245);
			storeAllBitmapsButton.Name = "storeAllBitmapsButton";
			storeAllBitmapsButton.Size = new System.Drawing.Size(138, 23);
			storeAllBitmapsButton.TabIndex = 8;
			storeAllBitmapsButton.Text = "Store all bitmaps";
			storeAllBitmapsButton.UseVisualStyleBackColor = true;
			storeAllBitmapsButton.CheckBeforeExecution += CheckBeforeExecution;
			storeAllBitmapsButton.Click += SimpleCommandButton_Click;
			// 
			// clearImageButton
			// 
			clearImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			clearImageButton.Location = new System.Drawing.Point(3, 213);
			clearImageButton.Name = "clearImageButton";
			clearImageButton.Size = new System.Drawing.Size(138, 23);
			clearImageButton.TabIndex = 9;
			clearImageButton.Text = "Remove bitmap";
			clearImageButton.UseVisualStyleBackColor = true;
			clearImageButton.CheckBeforeExecution += CheckBeforeExecution;
			clearImageButton.Click += UploadImageButton_Click;
			// 
			// imageDimensionsLabel
			// 
			imageDimensionsLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageDimensionsLabel.AutoSize = true;
			imageDimensionsLabel.Location = new System.Drawing.Point(3, 38);
			imageDimensionsLabel.Name = "imageDimensionsLabel";
			imageDimensionsLabel.Size = new System.Drawing.Size(138, 13);
			imageDimensionsLabel.TabIndex = 1;
			imageDimensionsLabel.Text = "Image dimensions";
			// 
			// imageIndexNumericUpDown
			// 
			imageIndexNumericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageIndexNumericUpDown.Location = new System.Drawing.Point(3, 153);
			imageIndexNumericUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
			imageIndexNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			imageIndexNumericUpDown.Name = "imageIndexNumericUpDown";
			imageIndexNumericUpDown.Size = new System.Drawing.Size(138, 20);
			imageIndexNumericUpDown.TabIndex = 6;
			imageIndexNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// uploadImageButton
			// 
			uploadImageButton.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			uploadImageButton.Enabled = false;
			uploadImageButton.Location = new System.Drawing.Point(3, 183);
			uploadImageButton.Name = "uploadImageButton";
			uploadImageButton.Size = new System.Drawing.Size(138, 23);
			uploadImageButton.TabIndex = 7;
			uploadImageButton.Text = "Upload bitmap";
			uploadImageButton.UseVisualStyleBackColor = true;
			uploadImageButton.CheckBeforeExecution += CheckBeforeExecution;
			uploadImageButton.Click += UploadImageButton_Click;
			// 
			// imageIndexLabel
			// 
			imageIndexLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageIndexLabel.AutoSize = true;
			imageIndexLabel.Location = new System.Drawing.Point(3, 137);
			imageIndexLabel.Name = "imageIndexLabel";
			imageIndexLabel.Size = new System.Drawing.Size(138, 13);
			imageIndexLabel.TabIndex = 5;
			imageIndexLabel.Text = "Image index";
			// 
			// imageSizeLabel
			// 
			imageSizeLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			imageSizeLabel.AutoSize = true;
			imageSizeLabel.Location = new System.Drawing.Point(3, 89);
			imageSizeLabel.Name = "imageSizeLabel";
			imageSizeLabel.Size = new System.Drawing.Size(138, 13);
			imageSizeLabel.TabIndex = 3;
			imageSizeLabel.Text = "Image size";
			// 
			// imageDimensionsTextBox
			// 
			imageDimensionsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageDimensionsTextBox.Location = new System.Drawing.Point(3, 54);
			imageDimensionsTextBox.Name = "imageDimensionsTextBox";
			imageDimensionsTextBox.ReadOnly = true;
			imageDimensionsTextBox.Size = new System.Drawing.Size(138, 20);
			imageDimensionsTextBox.TabIndex = 2;
			// 
			// imageSizeTextBox
			// 
			imageSizeTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			imageSizeTextBox.Location = new System.Drawing.Point(3, 105);
			imageSizeTextBox.Name = "imageSizeTextBox";
			imageSizeTextBox.ReadOnly = true;
			imageSizeTextBox.Size = new System.Drawing.Size(138, 20);
			imageSizeTextBox.TabIndex = 4;
			// 
			// servicingOperationsDataAndButtonTableLayoutPanel
			// 
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnCount = 2;
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
			servicingOperationsDataAndButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			servicingOperationsDataAndButtonTableLayoutPanel.Controls.Add(fiscalPrinterStatesGroupBox, 0, 0);
			servicingOperationsDataAndButtonTableLayoutPanel.Controls.Add(serviceOperationsButtonTableLayoutPanel, 1, 0);
			servicingOperationsDataAndButtonTableLayoutPanel.Dock = DockStyle.Fill;
			servicingOperationsDataAndButtonTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			servicingOperationsDataAndButtonTableLayoutPanel.Name = "servicingOperationsDataAndButtonTableLayoutPanel";
			servicingOperationsDataAndButtonTableLayoutPanel.RowCount = 1;
			servicingOperationsDataAndButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			servicingOperationsDataAndButtonTableLayoutPanel.Size = new System.Drawing.Size(557, 280);
			servicingOperationsDataAndButtonTableLayoutPanel.TabIndex = 5;
			// 
			// serviceOperationsButtonTableLayoutPanel
			// 
			serviceOperationsButtonTableLayoutPanel.ColumnCount = 1;
			serviceOperationsButtonTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			serviceOperationsButtonTableLayoutPanel.Controls.Add(readPrinterStatesButton, 0, 0);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(readFiscalPrinterLogButton, 0, 2);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(sendEndFiscalReceiptCommandButton, 0, 7);
			serviceOperationsButtonTableLayoutPanel.Controls.Add(sendResetPrinterCommandButton, 0, 8);
			serviceOperationsButtonTableLayoutPanel.Dock = DockStyle.Fill;
			serviceOperationsButtonTableLayoutPanel.Location = new System.Drawing.Point(420, 3);
			serviceOperationsButtonTableLayoutPanel.Name = "serviceOperationsButtonTableLayoutPanel";
			serviceOperationsButtonTableLayoutPanel.RowCount = 9;
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			serviceOperationsButtonTableLayoutPanel.Size = new System.Drawing.Size(134, 274);
			serviceOperationsButtonTableLayoutPanel.TabIndex = 5;
			// 
			// MainDialogue
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(571, 354);
			this.Controls.Add(mainTabControl);
			this.Controls.Add(mainMenuStrip);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = Properties.Resources.applicationIcon;
			MainMenuStrip = mainMenuStrip;
			MaximizeBox = false;
			this.Name = "MainDialogue";
			this.Text = "eKasa ServiceFP";
			FormClosing += MainDialogue_FormClosing;
			Load += MainDialogue_Load;
			mainMenuStrip.ResumeLayout(false);
			mainMenuStrip.PerformLayout();
			mainTabControl.ResumeLayout(false);
			basicInformationTabPage.ResumeLayout(false);
			basicInformationsTableLayoutPanel.ResumeLayout(false);
			basicInformationsTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)wifiSignalQualityPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize)protectedStorageUsedCapacityPictureBox).EndInit();
			settingsTabPage.ResumeLayout(false);
			settingsGlobalTableLayoutPanel.ResumeLayout(false);
			saleSettingsGroupBox.ResumeLayout(false);
			saleSettingsTableLayoutPanel.ResumeLayout(false);
			saleSettingsTableLayoutPanel.PerformLayout();
			dateTimeGroupBox.ResumeLayout(false);
			dateAndTimeTableLayoutPanel.ResumeLayout(false);
			dateAndTimeTableLayoutPanel.PerformLayout();
			testsTabPage.ResumeLayout(false);
			testsTableLayoutPanel.ResumeLayout(false);
			printerTestsTableLayoutPanel.ResumeLayout(false);
			graphicLogoIndexListGroupBox.ResumeLayout(false);
			graphicsLogoPrintTestTableLayoutPanel.ResumeLayout(false);
			graphicsLogoPrintTestTableLayoutPanel.PerformLayout();
			serviceEventsTabPage.ResumeLayout(false);
			serviceEventsTabPage.PerformLayout();
			scheduledServiceGroupBox.ResumeLayout(false);
			scheduledServiceGroupBox.PerformLayout();
			backupBatteryGroupBox.ResumeLayout(false);
			backupBatteryGroupBox.PerformLayout();
			licensesTabPage.ResumeLayout(false);
			licensesTableLayoutPanel.ResumeLayout(false);
			initialisationTabPage.ResumeLayout(false);
			initializationTableLayoutPanel.ResumeLayout(false);
			initializationTableLayoutPanel.PerformLayout();
			textLogoTabControl.ResumeLayout(false);
			headerTextLogoTabPage.ResumeLayout(false);
			headerTextLogoTabPage.PerformLayout();
			trailerTextLogoTabPage.ResumeLayout(false);
			trailerTextLogoTabPage.PerformLayout();
			identificationDataTabPage.ResumeLayout(false);
			identificationDataTabPage.PerformLayout();
			updateTabPage.ResumeLayout(false);
			updateTableLayoutPanel.ResumeLayout(false);
			updateTableLayoutPanel.PerformLayout();
			icmVersionGroupBox.ResumeLayout(false);
			icmVersionGroupBox.PerformLayout();
			fiscalPrinterFirmwareVersionGroupBox.ResumeLayout(false);
			fiscalPrinterFirmwareVersionGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)deferTimeNumericUpDown).EndInit();
			reportsTabPage.ResumeLayout(false);
			reportTableLayoutPanel.ResumeLayout(false);
			unsentReceiptReportGroupBox.ResumeLayout(false);
			unsentReceiptReportGroupBox.PerformLayout();
			unsentMessagesCountPanel.ResumeLayout(false);
			unsentMessagesCountPanel.PerformLayout();
			serviceTabPage.ResumeLayout(false);
			fiscalPrinterStatesGroupBox.ResumeLayout(false);
			servicingInformationsTableLayoutPanel.ResumeLayout(false);
			servicingInformationsTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)protectedStorageUsedCapacityServicingPictureBox).EndInit();
			bitmapsTabPage.ResumeLayout(false);
			bitmapLogosBaseTableLayoutPanel.ResumeLayout(false);
			imageInformationsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)imagePictureBox).EndInit();
			graphicvsLogoOperationTableLayoutPanel.ResumeLayout(false);
			graphicvsLogoOperationTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)imageIndexNumericUpDown).EndInit();
			servicingOperationsDataAndButtonTableLayoutPanel.ResumeLayout(false);
			serviceOperationsButtonTableLayoutPanel.ResumeLayout(false);
			bitmapInformationTableLayoutPanel.ResumeLayout(false);
			bitmapInformationTableLayoutPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
