<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:param name="manufacturer"/>
  <xsl:param name="deviceType"/>
  <xsl:param name="deviceRevision"/>
  <xsl:param name="ddRevision"/>
  <xsl:template match="/">
    <SDKConf>
      <xsl:copy-of select="//Device[(not(@manufacturer) or @manufacturer = $manufacturer) and (not(@deviceType) or @deviceType = $deviceType) and (not(@deviceRevision) or @deviceRevision = $deviceRevision) and (not(@ddRevision) or @ddRevision = $ddRevision)]/*[self::GUI or self::SDKModule]"/>
    </SDKConf>
  </xsl:template>
</xsl:stylesheet>
